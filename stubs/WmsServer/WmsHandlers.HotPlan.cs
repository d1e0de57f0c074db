// Part of the stand-in server (see Program.cs): hot-item plans (爆款) and their waybills. The B2C
// orders of hot items are HotOrder records (hot_key: the order's composition, e.g. "A1001*2";
// hot_plan_id: the plan it is on, 0 none; is_normal: taken back to normal picking; ptask_id: its
// wave); the orders grouped by hot key or by line are worked out from them, as the real server
// groups its orders. Plans are PickHotPlan records, waves PTask records, the review stations
// ReviewMatLoad records and each order's waybill (number and the courier's label) a B2COrder
// record, printed through the gateway that the owner's config names for the order's source.
using System;
using System.Collections.Generic;
using System.Linq;
using Calmerio.Helper;
using Calmerio.Model;
using Calmerio.WMS;
using Calmerio.WMS.Config;
using Smart.Data.WMS;

namespace WmsServer
{
    /// <summary>A B2C order of a hot item, shown in its wave as an RTask.</summary>
    public class HotOrder : RTask
    {
        public string hot_key { get; set; }
        public string full_name { get; set; }
        public int item_count { get; set; }
        public int order_type_id { get; set; }
        public string line_name { get; set; }
        public int rsz_id { get; set; }
        public string rsz_name { get; set; }
        public int hot_plan_id { get; set; }
        public bool is_normal { get; set; }
    }

    public partial class WmsHandlers
    {
        /// <summary>
        /// The plans whose owner, order type and status match the query's (-100: any).
        /// </summary>
        public PickHotPlan[] GetPickHotPlans(PickHotPlanQuery p)
        {
            Func<int, int, bool> match = (q, v) => q == -100 || q == v;
            return _store.All<PickHotPlan>()
                .Where(x => match(p.oid, x.oid) && match(p.order_type_id, x.order_type_id) && match(p.status_id, x.status_id))
                .ToArray();
        }

        /// <summary>
        /// Stores the plan (a new one gets its id, creation time and user, an edited one its update
        /// time and user) with its owner's, type's and status's names; a plan needs an owner.
        /// </summary>
        public PickHotPlanSave SavePickHotPlan(PickHotPlanSave p)
        {
            var plan = p.Obj;
            if (p.Action == SaveAction.Delete)
            {
                _store.Save(plan, true);
                return p;
            }
            if (!_store.All<OwnerSeed>().Any(x => x.id == plan.oid))
            {
                p.Error = "请选择货主";
                return p;
            }
            if (p.Action == SaveAction.Add) { plan.created_at = DateTime.Now; plan.created_user = UserName; }
            else { plan.updated_at = DateTime.Now; plan.updated_user = UserName; }
            p.Obj = _store.Save(Named(plan));
            return p;
        }

        private PickHotPlan Named(PickHotPlan plan)
        {
            plan.oname = _store.All<OwnerSeed>().Where(x => x.id == plan.oid).Select(x => x.name).FirstOrDefault();
            plan.order_type = _store.All<Code>().Where(x => x.code_type == CodeTypeNames.order_type_by_cust && x.id == plan.order_type_id)
                .Select(x => x.value).FirstOrDefault();
            plan.status = ((OrderStatus)plan.status_id).ToString();
            return plan;
        }

        /// <summary>The hot orders on no plan (of the owner, when the query names one).</summary>
        private IEnumerable<HotOrder> FreeOrders(int oid)
        {
            return _store.All<HotOrder>().Where(x => x.hot_plan_id == 0 && !x.is_normal && (oid == 0 || x.oid == oid));
        }

        public PickOrderGroupByHotKey[] GetPickOrderGroupByHotKey(PickOrderGroupByHotKeyQuery p)
        {
            return FreeOrders(p.oid).GroupBy(x => x.hot_key)
                .Select(g => Specified(new PickOrderGroupByHotKey
                {
                    hot_key = g.Key, full_name = g.First().full_name, item_count = g.First().item_count,
                    order_count = g.Count(), min_dt = g.Min(x => x.created_at), max_dt = g.Max(x => x.created_at),
                }))
                .Where(x => x.order_count >= p.min_order_count).ToArray();
        }

        /// <summary>
        /// A new plan (编辑) for the free orders of the hot key, whose composition it takes from
        /// the key; the orders go on it.
        /// </summary>
        public void CreateHotPlanFromOrder(PickOrderGroupByHotKey p)
        {
            var orders = FreeOrders(0).Where(x => x.hot_key == p.hot_key).ToList();
            if (orders.Count == 0) throw new Exception("没有可生成计划的订单: " + p.full_name);
            var plan = new PickHotPlan { full_name = p.full_name, oid = orders[0].oid, order_type_id = orders[0].order_type_id, created_at = DateTime.Now, created_user = UserName, pack_count = 1 };
            plan.Param.name = p.full_name;
            plan.Param.items.AddRange(p.hot_key.Split('+').Select(k => k.Split('*'))
                .Select(k => new PickHotPlanParamItem { inv_code = k[0], qty = int.Parse(k[1]) }));
            plan.WriteConfig();
            _store.Save(Named(plan));
            orders.ForEach(x => x.hot_plan_id = plan.id);
        }

        private IEnumerable<HotOrder> PlanOrders(int planId)
        {
            return _store.All<HotOrder>().Where(x => x.hot_plan_id == planId && !x.is_normal);
        }

        /// <summary>
        /// The plan's orders by line and packing zone: those not yet in a wave (编辑) apart from
        /// those in waves (执行).
        /// </summary>
        public PickOrderGroupByLineHotPlan[] GetPickOrderGroupByHotPlanAndLine(PickOrderGroupByLineHotPlanQuery p)
        {
            var plan = _store.All<PickHotPlan>().FirstOrDefault(x => x.id == p.hot_plan_id);
            return PlanOrders(p.hot_plan_id).GroupBy(x => new { x.line_name, x.rsz_id, waved = !string.IsNullOrEmpty(x.ptask_id) })
                .Select(g => new PickOrderGroupByLineHotPlan
                {
                    hot_plan_id = p.hot_plan_id, line_name = g.Key.line_name, rsz_id = g.Key.rsz_id, rsz_name = g.First().rsz_name,
                    order_count = g.Count(), min_dt = g.Min(x => x.created_at), max_dt = g.Max(x => x.created_at),
                    pack_count = g.Count() * (plan == null ? 0 : plan.pack_count),
                    status_id = g.Key.waved ? 1 : 0, status = g.Key.waved ? "执行" : "编辑",
                })
                .Where(x => x.status_id == p.status_id).ToArray();
        }

        /// <summary>
        /// Update: a wave of the line's oldest orders (at most max_order_count) on a seat of the
        /// review station; Delete: the line's orders leave the plan for normal picking.
        /// </summary>
        public PickOrderGroupByLineHotPlanSave SavePickOrderGroupByLineHotPlan(PickOrderGroupByLineHotPlanSave p)
        {
            var g = p.Obj;
            var orders = PlanOrders(g.hot_plan_id).Where(x => x.line_name == g.line_name && x.rsz_id == g.rsz_id && string.IsNullOrEmpty(x.ptask_id))
                .OrderBy(x => x.created_at).ToList();
            if (p.Action == SaveAction.Delete)
            {
                orders.ForEach(x => x.is_normal = true);
                return p;
            }
            var mat = _store.All<ReviewMatLoad>().FirstOrDefault(x => x.id == g.review_mat_id);
            if (mat == null || mat.review_seat_count_free < 1)
            {
                p.Error = "复核台没有空闲格位";
                return p;
            }
            var wave = orders.Take(g.max_order_count).ToList();
            var task = _store.Save(new PTask
            {
                hot_plan_id = g.hot_plan_id, line_name = g.line_name, review_seat = mat.code, created_at = DateTime.Now,
                status_id = 1, status = "拣货中", is_b2c = g.is_b2c, is_rf_pick = g.is_rf_pick, item_count = wave.Count,
            });
            wave.ForEach(x => { x.ptask_id = task.id; x.status = "拣货中"; });
            mat.review_seat_count_free -= 1;
            g.status_id = 1;
            return p;
        }

        public PTask[] GetPTask(PTaskQuery p)
        {
            var tasks = _store.Query<PTask>(p).ToArray();
            foreach (var t in tasks)
            {
                var orders = _store.All<HotOrder>().Where(x => x.ptask_id == t.id).ToList();
                t.item_count = orders.Count;
                t.error_count = orders.Count(x => x.is_error);
            }
            return tasks;
        }

        public RTask[] GetRTask(RTaskQuery p)
        {
            return _store.Query<HotOrder>(p).Select(x => { var r = new RTask(); Objects.Assign<RTask>(x, r); return r; }).ToArray();
        }

        /// <summary>
        /// Reviews the picked wave: its orders are reviewed (已复核), those in error do not ship
        /// (不发货); answers the wave as it now is.
        /// </summary>
        public HotReviewPostParam PostHotReview(HotReviewPostParam p)
        {
            var task = _store.All<PTask>().FirstOrDefault(x => x.id == p.ptask_id);
            if (task == null) throw new Exception("波次任务不存在: " + p.ptask_id);
            if (task.is_reviewed) throw new Exception("波次任务已复核: " + p.ptask_id);
            task.is_reviewed = true;
            task.status_id = 3;
            task.status = "已复核";
            foreach (var o in _store.All<HotOrder>().Where(x => x.ptask_id == task.id))
                o.status = o.is_error ? "不发货" : "已复核";
            p.ptask = GetPTask(new PTaskQuery { id = task.id }).Single();
            return p;
        }

        /// <summary>
        /// The waybills of the wave's orders (ptask_id) or of the orders asked for: each order's
        /// stored waybill, to print through the gateway of the owner's config named by its source
        /// (an order without one is in error); the wave's orders take the waybill number or the
        /// error.
        /// </summary>
        public B2CPrintParam GetB2CPrintData(B2CPrintParam p)
        {
            var orders = string.IsNullOrEmpty(p.ptask_id)
                ? (p.Orders ?? new B2COrder[0]).Select(o => _store.All<HotOrder>().Single(x => x.id == o.id))
                : _store.All<HotOrder>().Where(x => x.ptask_id == p.ptask_id);
            p.Orders = orders.Select(o =>
            {
                var b = _store.All<B2COrder>().FirstOrDefault(x => x.id == o.id) ?? new B2COrder { id = o.id, order_id = o.order_code, oid = o.oid, error_type = -1, error = "订单没有面单" };
                var config = _store.All<OwnerSeed>().Where(x => x.id == o.oid).Select(x => x.Config).FirstOrDefault() ?? new OwnerConfig();
                var gw = config.WayBill.GatWays.FirstOrDefault(x => x.Id == b.source);
                if (gw != null) b.PrintGatWay = gw.GWType;
                else if (b.error_type == 0)
                {
                    b.error_type = -1;
                    b.error = "货主没有面单接入通道: " + b.source;
                }
                o.wb_id = b.wb_id;
                o.error = b.error_type == 0 ? null : b.error;
                return b;
            }).ToArray();
            return p;
        }

        public void UpdateB2CWBPrintCount(string[] ids)
        {
            foreach (var o in _store.All<HotOrder>().Where(x => ids.Contains(x.id)))
                o.printed_count += 1;
        }
    }
}
