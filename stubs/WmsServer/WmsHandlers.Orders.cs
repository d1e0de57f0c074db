// Part of the stand-in server (see Program.cs): outbound orders (the wave orders of the outbound
// order report and their lines) and third-party (货权转移) orders: their lines, the orders of one
// trace code, retrying a failed transfer and creating the pick task of an order (rsz_id 999).
using System;
using System.Collections.Generic;
using System.Linq;
using Smart.Data.WMS;

namespace WmsServer
{
    /// <summary>A pick task created from orders (bill_ids, comma separated) of a zone.</summary>
    public class OrderPickTask : PickTask
    {
        public string bill_ids { get; set; }
        public int rsz_id { get; set; }
        public int tpl_flag { get; set; }
    }

    public partial class WmsHandlers
    {
        public PickOrder[] GetPickOrders(PickOrderQuery p)
        {
            return QueryOrders<PickOrder>(p).OrderByDescending(x => x.created_at).ToArray();
        }

        public PickOrderItem[] GetPickOrderItems(PickOrderItemQuery p)
        {
            return _store.Query<PickOrderItem>(p).ToArray();
        }

        /// <summary>
        /// With a trace code, every order of it (the root first) whatever the other fields; else the
        /// orders matching p, tpl_flag_root being the ownership flag of the root order of their trace.
        /// </summary>
        public TPLOrder[] GetTPLOrders(TPLOrderQuery p)
        {
            var all = _store.All<TPLOrder>();
            if (!string.IsNullOrEmpty(p.trace_code))
                return all.Where(x => x.trace_code == p.trace_code).OrderByDescending(x => x.is_root).ThenBy(x => x.created_at).ToArray();
            var rows = QueryOrders<TPLOrder>(p);
            if (p.tpl_flag_rootSpecified)
                rows = rows.Where(x => all.Any(r => r.is_root && r.trace_code == x.trace_code && r.tpl_flag == p.tpl_flag_root));
            return rows.OrderByDescending(x => x.created_at).ToArray();
        }

        /// <summary>
        /// The lines of order p.mid, or of the orders of p.trace_code.
        /// </summary>
        public TPLOrderItem[] GetTPLOrderItems(TPLOrderItemQuery p)
        {
            var rows = _store.Query<TPLOrderItem>(p);
            if (!string.IsNullOrEmpty(p.trace_code))
            {
                var ids = _store.All<TPLOrder>().Where(x => x.trace_code == p.trace_code).Select(x => x.id).ToList();
                rows = rows.Where(x => ids.Contains(x.mid));
            }
            return rows.ToArray();
        }

        /// <summary>
        /// Runs the ownership transfer of the order again: it becomes executed (tpl_status_id 1) and
        /// loses its error. A finished order (2) is refused.
        /// </summary>
        public TPLOrder RetryTPLOrder(TPLOrder p)
        {
            var o = _store.All<TPLOrder>().FirstOrDefault(x => x.id == p.id);
            if (o == null) throw new Exception("订单不存在: " + p.code);
            if (o.tpl_status_id == 2) throw new Exception(string.Format("订单{0}已完成，不能再次执行", o.code));
            o.tpl_status_id = 1;
            o.tpl_status = "已执行";
            o.error = null;
            return o;
        }

        /// <summary>
        /// One pick task for the third-party orders p.bill_ids: each must have its transfer executed
        /// (tpl_status_id 1) and be on no task yet (status_id 0); they become running (1).
        /// </summary>
        private PickTaskPostResult PostTPLPickTask(PickTaskPostParam p)
        {
            var orders = (p.bill_ids ?? new string[0]).Select(id => _store.All<TPLOrder>().FirstOrDefault(x => x.id == id)).ToList();
            if (orders.Count == 0 || orders.Contains(null)) throw new Exception("订单不存在");
            var bad = orders.FirstOrDefault(x => x.tpl_status_id != 1 || x.status_id != 0);
            if (bad != null) throw new Exception(string.Format("订单{0}不能下发拣货任务: {1} {2}", bad.code, bad.status, bad.tpl_status));
            var task = _store.Save(new OrderPickTask { bill_ids = string.Join(",", p.bill_ids), rsz_id = p.rsz_id, tpl_flag = p.tpl_flag });
            foreach (var o in orders)
            {
                o.status_id = 1;
                o.status = "执行中";
            }
            return new PickTaskPostResult
            {
                task_id = task.id,
                assoc_orders = orders.Select(x => new Pickable { id = x.id, code = x.code, oid = x.oid, move_type_id = x.move_type_id, partner_name = x.partner_name, detail_count = x.item_count }).ToArray()
            };
        }

        /// <summary>
        /// The orders matching q: its -100 fields ("所有") are left out, the dates bound created_at,
        /// and order_status_id -2 ("活动") keeps the orders created or running.
        /// </summary>
        private IEnumerable<T> QueryOrders<T>(OrderQuery q) where T : BillBase
        {
            foreach (var f in q.GetType().GetProperties())
            {
                var spec = q.GetType().GetProperty(f.Name + "Specified");
                if (spec != null && Equals(f.GetValue(q, null), -100)) spec.SetValue(q, false, null);
            }
            var status = q.order_status_idSpecified ? q.order_status_id : null;
            return _store.Query<T>(q, "created_at")
                .Where(x => status == null || (status == -2 ? x.status_id == 0 || x.status_id == 1 : x.status_id == status));
        }
    }
}
