using System;
using System.Collections.Generic;
using System.Linq;
using Calmerio.Win;
using System.Windows.Forms;

using System.Xml.Serialization;
using Calmerio.CalmerioException;
using Calmerio.Helper;

namespace Sys.Menu
{
  public class Helper
    {
      public static void BuildMenu(MenuStrip mst, int tree_id, Func<Sys.Data.ResMenuItem, bool> filter, Action<ToolStripMenuItem> setAction) {

          BuildMenu(mst,GetRootMenuItems(tree_id),filter,setAction);

      }
      static void BuildMenu(MenuStrip mst,IEnumerable<Sys.Data.ResMenuItem> roots, Func<Sys.Data.ResMenuItem, bool> filter,Action<ToolStripMenuItem> setAction) {
          foreach (Sys.Data.ResMenuItem item in roots)
          {
              if (!filter(item))
                  continue;
              ToolStripMenuItem mi = new ToolStripMenuItem(item.Name);
              mi.Tag = item;
              mst.Items.Add(mi);
              BuildMenu(mi, item.GetChildren().OrderBy(x => x.Sort).ToList(),filter,setAction );
          }

      }
      static void BuildMenu(ToolStripMenuItem mi,IEnumerable<Sys.Data.ResMenuItem> children,Func<Sys.Data.ResMenuItem, bool> filter, Action<ToolStripMenuItem> setAction) { 
      foreach (Sys.Data.ResMenuItem item in children.OrderBy(x=>x.Sort ))
      {
          if (!filter(item))
              continue;
          ToolStripItem tmi;
           
          if (string.Compare(item.Name, "-", true) == 0)
          {

              tmi = new ToolStripSeparator();
          }
          else { 
           tmi = new ToolStripMenuItem(item.Name);
          }
          tmi.Tag = item;
          mi.DropDownItems.Add(tmi);
          if(tmi is ToolStripSeparator )
          {
              continue;
          }

          if (!item.IsSummary)
          {
               
              tmi.Tag = item;
              setAction(tmi as ToolStripMenuItem);
          }
          BuildMenu(tmi as ToolStripMenuItem, item.GetChildren().ToList().OrderBy(x => x.Sort), filter, setAction);
      }
      }

    
     public static IEnumerable<Sys.Data.ResMenuItem> GetRootMenuItems(int tree_id)
        {
            var items = ServiceHelper.Create<Sys.Data.Service>().GetUserMenu(tree_id, true, Main.CurrentUser.id, true);
            Sys.Data.ResMenuItem.BuildTree(items);
            Sys.Data.ResMenuItem mi = items.Where(x => x.IsRoot).First();
            return mi.GetChildren().OrderBy(x => x.Sort).ToList();
        }


       
    }

  
}
