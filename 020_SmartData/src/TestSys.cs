/*
 * Fetches the user menu from the Sys service, links the flat items into a tree with
 * ResMenuItem.BuildTree, and prints the root's children ordered by Sort.
 */
using System;
using System.Linq;
using Smart.Data.WMS;
using Smart.Data.Sys;


namespace Smart.Data
{
   public class TestSys
   {
       public void GetMenuItems()
       {
           WSHelper.SetUrl("http://rfserver.example/iweb/");
           var srv = WSHelper.Create<Sys.Service>();
           var menus = srv.GetUserMenu(-2, true, -2, true);
           ResMenuItem.BuildTree(menus);
           ResMenuItem root = menus.Where(x => x.IsRoot).First();
           var q = root.GetChildren().OrderBy(x => x.Sort);
           foreach (var m in q)
           {
               Console.WriteLine(m.Name);

           }
       }
   }
}
