/*
 * Builds menu entries from configured order SQL actions and runs one action against an order
 * through the service. Each entry carries its config in Tag, so a single click handler can find it
 * and pass it to RunItem with an order id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Calmerio.WMS.Config;
using WMS.Man.Common;
using Smart.Data.WMS;

namespace WMS.Man.Query
{
    public static class SqlActionHelper
    {
        public static void InitMenu(ToolStripMenuItem item, IEnumerable<OrderSqlActionConfig> actions, EventHandler eh)
        {
            // With no actions, the parent item is hidden and the loop adds nothing.
            if (actions.Count() == 0)
            {
                item.Visible = false;
            }
            foreach (var m in actions)
            {
                var msi = new ToolStripMenuItem { };
                msi.Tag = m;
                msi.Text = m.Name;
                msi.Click += eh;
                item.DropDownItems.Add(msi);
            }
        }
    
        public static void RunItem(OrderSqlActionConfig item, string orderid)
        {
            // Setting each *Specified flag to true marks that field as present in the request.
            // user_id stays at its default unless a user is selected below.
            var opa = new Smart.Data.WMS.OrderSqlActionParam
            {
                move_type_id = item.move_type_id, 
                Name = item.Name,
                move_type_idSpecified = true, 
                order_id = orderid, 
                Sql = item.Sql,
                status_id = item.status_id, 
                status_idSpecified = true,
                user_idSpecified = true
            };
            if (item.IsSelectUser)
            {
                var c = FrmGetUser.GetUser(string.Format("{0} 确认用户,请输入用户密码",item.Name));
                // A result of -1 aborts with an exception, so the action is never sent to the
                // service.
                if (c == -1) throw new Exception("需要确认用户");
                opa.user_id = c;
            }
            AppContext.Instans.Call(srv => srv.OrderSqlAction(opa));
        }
    }
}
