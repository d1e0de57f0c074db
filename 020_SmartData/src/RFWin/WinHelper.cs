/*
 * Applies one fixed look to Windows Forms dialogs and keeps the sizing settings for them.
 * UpdateRFForm takes the font and size from the lazily created AppConfig singleton, fixes the
 * border as a tool window without maximize or minimize boxes, centres the form at normal state and
 * then calls UpdateStyle. The ShowRFDialog overloads run that setup before ShowDialog, so every
 * dialog opened through them gets the same settings. AppConfig picks its size once, from the
 * primary screen width and the machine name.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace RFWin
{
   public static partial class WinHelper1
    {
        public static void UpdateRFForm(this Form form,string text)
        {
            form.Font = AppConfig.Instance.Font;
            form.FormBorderStyle=FormBorderStyle.FixedToolWindow;
            form.MaximizeBox=false;
            form.MinimizeBox=false;
            form.Width=AppConfig.Instance.Size.Width;
            form.Height=AppConfig.Instance.Size.Height;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.WindowState = FormWindowState.Normal;
            UpdateStyle(form);
        }
    }
   public static class WinHelper
   {
       public static DialogResult ShowRFDialog(this Form form)
       {
           WinHelper1.UpdateRFForm(form, string.Empty);
           return form.ShowDialog();
       }
       /// <summary>
       /// The caller's action runs after the standard settings, so any font or size it sets wins; a
       /// null action is skipped.
       /// </summary>
       public static DialogResult ShowRFDialog<T>(this T form, Action<T> a) where T : Form
       {
           WinHelper1.UpdateRFForm(form, string.Empty);
           if (a != null)
               a(form);
           return form.ShowDialog();
       }
   }
   public class AppConfig
   {
       private static AppConfig _instance;
       private static object _obj = new object();
       private Size  _size = new  Size();
       private Font _font = null;
       /// <summary>
       /// The starting size is 240 wide by 320 high. A working area wider than 240 pixels, e.g.
       /// 480, gives 320 by 320. The machine-name check runs last, so on that machine the width
       /// goes back to 240 whatever the screen is.
       /// </summary>
       public  AppConfig ()
       {
           _size.Height = 320;
           _size.Width = 240;
           _font = new Font("宋体", 9);
           if (Screen.PrimaryScreen.WorkingArea.Width > 240)
           {
 
               _size.Width=320;
           }
           else
           {
               _font = new Font("宋体", 9);
           }
           if (Environment.MachineName == "NIFLS")
           {
               _size.Width = 240;
               _font = new Font("宋体", 9);
           }
       }
     public Font Font
       {
           get
           {
               return _font;
           }
       }
     public Size Size
       {
           get
           {
               return _size;
           }
       }
       /// <summary>
       /// Double-checked lock: the outer test avoids locking once the instance exists, and the
       /// inner test stops two threads that both saw null from each building one. The setter
       /// replaces the instance without the lock.
       /// </summary>
       public static AppConfig Instance
       {
           get
           {
               if (_instance == null)
               {
                   lock (_obj)
                   {
                       if (_instance == null)
                       {
                           _instance = new AppConfig();

                       }
                   }
               }
               return _instance;
           }
           set { _instance = value; }
       }
       public string AppDirectory
       {
           get
           {
               // Appends a backslash to the directory part of the executing assembly's CodeBase,
               // so a file name can be concatenated directly.
               return System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase)+@"\";
           }
       }
       public string ConfigName
       {
           get
           {
               // The config name is the assembly's full CodeBase with ".config" appended.
               return System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase+".config";
           }
       }
       public string Url { get; set; }
   }
}
