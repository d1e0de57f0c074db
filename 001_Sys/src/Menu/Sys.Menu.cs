/*
 * Turns a user's menu tree, fetched from the Sys service, into a WinForms MenuStrip. The public
 * BuildMenu overloads fetch the top-level items and pass them to a private builder. That builder
 * adds one strip entry per root, then recurses through the children in Sort order. The filter
 * decides which items appear, and setAction wires up each command item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Smart.Data;
using System.Windows.Forms;

using System.Xml.Serialization;
using Calmerio.CalmerioException;
using Calmerio.Helper;

namespace Sys.Menu
{
  public class Helper
    {
      /// <summary>
      /// Uses Main.CurrentUser, so that user must already be set, or reading its id throws.
      /// </summary>
      public static void BuildMenu(MenuStrip mst, int tree_id, Func<Smart.Data.Sys.ResMenuItem, bool> filter, Action<ToolStripMenuItem> setAction) {

          BuildMenu(mst,GetRootMenuItems(tree_id),filter,setAction);

      }
      /// <summary>
      /// The menu of the given user, for a program that keeps its own signed-in user.
      /// </summary>
      public static void BuildMenu(MenuStrip mst, int tree_id, Func<Smart.Data.Sys.ResMenuItem, bool> filter, Action<ToolStripMenuItem> setAction, int user_id) {

          BuildMenu(mst,GetRootMenuItems(tree_id, user_id),filter,setAction);

      }
      /// <summary>
      /// Root items become top-level entries with no action attached. An item the filter rejects is
      /// dropped together with its whole subtree.
      /// </summary>
      static void BuildMenu(MenuStrip mst,IEnumerable<Smart.Data.Sys.ResMenuItem> roots, Func<Smart.Data.Sys.ResMenuItem, bool> filter,Action<ToolStripMenuItem> setAction) {
          foreach (Smart.Data.Sys.ResMenuItem item in roots)
          {
              if (!filter(item))
                  continue;
              ToolStripMenuItem mi = new ToolStripMenuItem(item.Name);
              mi.Tag = item;
              mst.Items.Add(mi);
              BuildMenu(mi, item.GetChildren().OrderBy(x => x.Sort).ToList(),filter,setAction );
          }

      }
      static void BuildMenu(ToolStripMenuItem mi,IEnumerable<Smart.Data.Sys.ResMenuItem> children,Func<Smart.Data.Sys.ResMenuItem, bool> filter, Action<ToolStripMenuItem> setAction) { 
      foreach (Smart.Data.Sys.ResMenuItem item in children.OrderBy(x=>x.Sort ))
      {
          if (!filter(item))
              continue;
          ToolStripItem tmi;
           
          // A child named "-" in any letter case becomes a separator, which gets no action and no
          // children.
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

          // Summary items only group others, so only non-summary items get setAction. Both kinds
          // still recurse into their children.
          if (!item.IsSummary)
          {
               
              tmi.Tag = item;
              setAction(tmi as ToolStripMenuItem);
          }
          BuildMenu(tmi as ToolStripMenuItem, item.GetChildren().ToList().OrderBy(x => x.Sort), filter, setAction);
      }
      }

    
     public static IEnumerable<Smart.Data.Sys.ResMenuItem> GetRootMenuItems(int tree_id)
        {
            return GetRootMenuItems(tree_id, Main.CurrentUser.id);
        }

     /// <summary>
     /// Fetches the flat item list and runs BuildTree on it. It then returns the children of the
     /// first item marked as root, sorted by Sort. First throws if no item is marked as root.
     /// </summary>
     public static IEnumerable<Smart.Data.Sys.ResMenuItem> GetRootMenuItems(int tree_id, int user_id)
        {
            var items = WSHelper.Create<Smart.Data.Sys.Service>().GetUserMenu(tree_id, true, user_id, true);
            Smart.Data.Sys.ResMenuItem.BuildTree(items);
            Smart.Data.Sys.ResMenuItem mi = items.Where(x => x.IsRoot).First();
            return mi.GetChildren().OrderBy(x => x.Sort).ToList();
        }


       
    }

  
}
