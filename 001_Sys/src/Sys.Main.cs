using System;
using System.Windows.Forms;
using Calmerio.Helper;
using Smart.Data;
using System.Configuration;

using Smart.Data.Sys;
using Calmerio.CalmerioException;
using Sys.Login.View;



  namespace Sys
{
      public static class Main
      {
          static User  _currentUser;
 
 
   
          public static void GetUserContext(string Title) {

              Login.View.FrmLogin frm = new Login.View.FrmLogin(Title  );
              if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
              {
                  throw new Exception("用户验证失败!");
              }
             
          }

          public static User CurrentUser
          {
              get { return _currentUser; }
              set { _currentUser = value; }
          }

          public static User ValidateUser() {
              string u = Environment.UserName;
#if DEBUG
              if (Environment.MachineName == "DEVBOX") u = "000000";
#endif
              return ValidateUser(u, string.Empty,false );
          
          }


          public static bool UpdateUserContext(string code,string password) {
              try
              {
                  CurrentUser = ValidateUser(code, password, true);
                  return true;
              }
              catch (Exception )
              {
                  return false;
              }
          }
          static string GetMatInfo() {

              string mat=ConfigurationManager.AppSettings["Mat"];
              if (!string.IsNullOrEmpty(mat))
                  return string.Format("MAT={0}", mat);
              else
                  return string.Format("MAT={0}", Environment.MachineName );
          }
           public  static User ValidateUser(string u ,string pass,bool checkpass) {

               try
               {
                   User user = null;
                   WSHelper.CallServer <Smart.Data.Sys.Service>(

                     srv => user = srv.Login(u, pass, checkpass, true, GetMatInfo() )
                     );
                  
                   if (user == null)
                       throw new Exception(string.Format("用户:{0}在系统中未找到", u));
                   
                  
                   if (user.id == 0)
                   {
                       
                       throw new BizException("用户验证失败");
                   }
                   return user;
               }
               catch (Exception ex)
               {
                   Misc.ExceptionMessageBox(ex, "");
                   throw ex;
               }
           
           }
     public  static ResMenuItem[] GetUserManu(int tree_id, int user_id)
          {
              ResMenuItem[] items = null;
              WSHelper.CallServer<Smart.Data.Sys.Service>(
              s => items = s.GetUserMenu(tree_id, true, user_id, true)
             );
              return items;
          
          }

      }

}
