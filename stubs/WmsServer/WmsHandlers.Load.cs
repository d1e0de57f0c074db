// Part of the stand-in server (see Program.cs): loading (装车). The reviewed orders waiting for a
// truck are LTPReviewLoad records (one per order), their packs LTPPack records (load_task_id: the
// plan a pack is put on; loaded_at: loaded onto the truck), the trucks' plans LTPLoadReview
// records and the loading tasks LoadingTask records (load_task_id = the plan's id). An order's
// counts and allocation status are worked out from its packs, as the real server joins them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Calmerio.Helper;
using Smart.Data.WMS;

namespace WmsServer
{
    /// <summary>How often a document (type, id) has been printed.</summary>
    public class TaskPrintCount
    {
        public PrintTaskType type { get; set; }
        public string id { get; set; }
        public int print_count { get; set; }
    }

    public partial class WmsHandlers
    {
        public LTPLoadReview[] GetLTPLoadReview()
        {
            var plans = _store.All<LTPLoadReview>();
            foreach (var lr in plans) CountPlan(lr);
            return plans.ToArray();
        }

        /// <summary>
        /// The orders with packs not yet loaded, one row per order, or per customer when
        /// group_by_type is 1 (ids then holds the customer's orders).
        /// </summary>
        public LTPReviewLoad[] GetLTPReviewLoad(LoadServiceGetReviewLoadParam p)
        {
            var orders = _store.All<LTPReviewLoad>().Where(o => Packs(o.id).Any(x => x.loaded_at == null)).ToList();
            if (p != null && p.group_by_type == 1)
                return orders.GroupBy(x => x.partner_u_code).Select(ByPartner).ToArray();
            return orders.Select(Counted).ToArray();
        }

        public LTPReviewLoad[] GetLTPReviewLoadByCode(string code)
        {
            return _store.All<LTPReviewLoad>()
                .Where(o => Store.Same(o.id, code) || (o.code_list ?? new string[0]).Any(c => Store.Same(c, code)))
                .Select(Counted).ToArray();
        }

        /// <summary>
        /// The packs of the orders (ids, comma separated) that are on no plan yet.
        /// </summary>
        public LTPPack[] GetLTPPacksSet(string ids)
        {
            var set = Split(ids);
            return _store.All<LTPPack>().Where(x => set.Contains(x.review_task_id) && string.IsNullOrEmpty(x.load_task_id)).ToArray();
        }

        /// <summary>
        /// The packs on the plan that are not loaded yet, which an adjustment may take off.
        /// </summary>
        public LTPPack[] GetLTPPacksReset(string id)
        {
            return _store.All<LTPPack>().Where(x => x.load_task_id == id && x.loaded_at == null).ToArray();
        }

        /// <summary>
        /// Puts the packs (is_set) on the plan or takes them off it, saves the plan's truck and
        /// driver (a new plan gets its id) and its loading task; returns the plan and the rows of
        /// the customers concerned (their orders not fully loaded, as GetLTPReviewLoad counts them).
        /// </summary>
        public LTPSetResult SetLTPLoadTask(LTPSetParam p)
        {
            var lr = p.LR;
            if (lr == null) throw new Exception("没有装车计划");
            if (string.IsNullOrEmpty(lr.id))
                lr.id = string.Format("ZC{0:yyMMdd}{1:0000}", DateTime.Now, _store.All<LTPLoadReview>().Count + 1);
            var ids = Split(p.pack_ids);
            var packs = _store.All<LTPPack>().Where(x => ids.Contains(x.id)).ToList();
            foreach (var pk in packs)
            {
                if (p.is_set)
                {
                    if (!string.IsNullOrEmpty(pk.load_task_id) && pk.load_task_id != lr.id)
                        throw new Exception(string.Format("包裹{0}已分配到装车任务{1}", pk.id, pk.load_task_id));
                    pk.load_task_id = lr.id;
                }
                else if (pk.load_task_id == lr.id && pk.loaded_at == null)
                    pk.load_task_id = null;
            }
            var plans = _store.All<LTPLoadReview>();
            plans.RemoveAll(x => x.id == lr.id);
            plans.Add(lr);
            CountPlan(lr);
            lr.status_id = lr.fcl_count + lr.lcl_count + lr.lcl1_count == 0 ? 0 : (p.is_start_load ? 3 : 2);
            SaveTask(lr, p.is_start_load);
            var partners = packs.Select(x => x.partner_u_code).Distinct().ToList();
            var rows = _store.All<LTPReviewLoad>().Where(x => partners.Contains(x.partner_u_code) && Packs(x.id).Any(y => y.loaded_at == null))
                .GroupBy(x => x.partner_u_code).Select(ByPartner).ToArray();
            return new LTPSetResult { LR = lr, RLS = rows };
        }

        /// <summary>
        /// The customers among partner_codes with bills still to be shipped, one line each; empty
        /// when there are none.
        /// </summary>
        public string GetLoadWaiting(string[] partner_codes)
        {
            var codes = partner_codes ?? new string[0];
            var sb = new StringBuilder();
            foreach (var b in _store.All<OutBill>().Where(x => codes.Contains(x.partner_u_code)))
                sb.AppendLine(string.Format("{0} {1} {2:MM-dd HH:mm}", b.partner_name, b.code, b.created_at));
            return sb.ToString();
        }

        /// <summary>
        /// The loading tasks by the query's set fields (dates on created_at); a status of -100
        /// means every status.
        /// </summary>
        public LoadingTask[] GetLoadingTask(GetLoadingTaskParam p)
        {
            if (p != null && p.status_id == -100) p.status_idSpecified = false;
            return _store.Query<LoadingTask>(p, "created_at").OrderByDescending(x => x.created_at).ToArray();
        }

        public void UpdateLoadingTask(LoadingTask p)
        {
            var tasks = _store.All<LoadingTask>();
            var i = tasks.FindIndex(x => x.load_task_id == p.load_task_id);
            if (i < 0) throw new Exception("装车任务不存在: " + p.load_task_id);
            tasks[i] = p;
        }

        /// <summary>
        /// The load sheet of a task: its truck and driver and, per customer, the orders and packs
        /// on it (those loaded, or all with include_un_loaded).
        /// </summary>
        public load_task_print GetLoadPrint(LoadTaskParam p)
        {
            var t = _store.All<LoadingTask>().FirstOrDefault(x => x.load_task_id == p.load_task_id);
            if (t == null) throw new Exception("装车任务不存在: " + p.load_task_id);
            var packs = _store.All<LTPPack>().Where(x => x.load_task_id == t.load_task_id && (p.include_un_loaded || x.loaded_at != null)).ToList();
            var orders = _store.All<LTPReviewLoad>();
            var items = packs.GroupBy(x => x.partner_u_code).Select(g =>
            {
                var os = orders.Where(o => g.Any(x => x.review_task_id == o.id)).ToList();
                return Specified(new load_task_print_item
                {
                    partner_u_code = g.Key,
                    partner_name = g.First().partner_name,
                    address = g.First().address,
                    link_man = g.First().link_man,
                    link_tel = g.First().tel,
                    line_name = g.First().line_name,
                    order_list = string.Join(",", g.Select(x => x.review_task_id).Distinct().ToArray()),
                    coll_seat_list = string.Join(",", os.Select(o => o.coll_seats).Where(s => !string.IsNullOrEmpty(s)).ToArray()),
                    note_list = string.Join(",", os.Select(o => o.note).Where(s => !string.IsNullOrEmpty(s)).ToArray()),
                    pack_count = g.Where(x => x.pack_type_id == 1).Sum(x => x.box_count),
                    pack_count_big = g.Where(x => x.pack_type_id == 2).Sum(x => x.box_count),
                    bag_count = g.Where(x => x.pack_type_id == 3).Sum(x => x.box_count),
                    carton_count = g.Sum(x => x.box_count)
                });
            }).ToArray();
            var count = _store.All<TaskPrintCount>().FirstOrDefault(x => x.type == PrintTaskType.LoadTask && x.id == t.load_task_id);
            return Specified(new load_task_print
            {
                id = t.load_task_id,
                load_key = t.load_key,
                driver_name = t.driver_name,
                carire = t.carrier,
                trunk_no = t.truck_no,
                load_by_name = t.loaded_by_name,
                created_at = t.created_at,
                loaded_at = t.loaded_at,
                loaded_tmp = t.loaded_tmp,
                arrived_at = t.arrived_at,
                arrived_tmp = t.arrived_tmp,
                mileage = t.mileage,
                pack_count = items.Sum(x => x.pack_count),
                pack_count_big = items.Sum(x => x.pack_count_big),
                bag_count = items.Sum(x => x.bag_count),
                carton_count = items.Sum(x => x.carton_count),
                print_count = count == null ? 0 : count.print_count,
                items = items
            });
        }

        public PrintCount UpdatePrintCount(PrintTaskType type, bool typeSpecified, string id)
        {
            var c = _store.All<TaskPrintCount>().FirstOrDefault(x => x.type == type && x.id == id);
            if (c == null) _store.All<TaskPrintCount>().Add(c = new TaskPrintCount { type = type, id = id });
            c.print_count++;
            return new PrintCount { id = id, print_count = c.print_count };
        }

        private IEnumerable<LTPPack> Packs(string orderId)
        {
            return _store.All<LTPPack>().Where(x => x.review_task_id == orderId);
        }

        private static string[] Split(string ids)
        {
            return (ids ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// The order with its counts (fcl pack type 2, lcl 1, bags 3), those on a plan
        /// (loading_*), its allocation status and whether its customer has bills still waiting.
        /// </summary>
        private LTPReviewLoad Counted(LTPReviewLoad o)
        {
            var r = new LTPReviewLoad();
            Objects.Assign(o, r);
            var packs = Packs(o.id).ToList();
            var on = packs.Where(x => !string.IsNullOrEmpty(x.load_task_id)).ToList();
            r.ids = new[] { o.id };
            r.code_list = o.code_list;
            r.fcl_count = packs.Where(x => x.pack_type_id == 2).Sum(x => x.box_count);
            r.lcl_count = packs.Where(x => x.pack_type_id == 1).Sum(x => x.box_count);
            r.lcl1_count = packs.Where(x => x.pack_type_id == 3).Sum(x => x.box_count);
            r.loading_fcl_count = on.Where(x => x.pack_type_id == 2).Sum(x => x.box_count);
            r.loading_lcl_count = on.Where(x => x.pack_type_id == 1).Sum(x => x.box_count);
            r.loading_lcl1_count = on.Where(x => x.pack_type_id == 3).Sum(x => x.box_count);
            r.load_task_ids = string.Join(",", on.Select(x => x.load_task_id).Distinct().ToArray());
            r.status_id = r.load_status_id;
            r.IsWaiting = _store.All<OutBill>().Any(x => x.partner_u_code == o.partner_u_code);
            return Specified(r);
        }

        private LTPReviewLoad ByPartner(IGrouping<string, LTPReviewLoad> g)
        {
            var rows = g.Select(Counted).ToList();
            var r = rows[0];
            r.ids = rows.Select(x => x.id).ToArray();
            r.code_list = rows.SelectMany(x => x.code_list ?? new string[0]).ToArray();
            r.fcl_count = rows.Sum(x => x.fcl_count);
            r.lcl_count = rows.Sum(x => x.lcl_count);
            r.lcl1_count = rows.Sum(x => x.lcl1_count);
            r.loading_fcl_count = rows.Sum(x => x.loading_fcl_count);
            r.loading_lcl_count = rows.Sum(x => x.loading_lcl_count);
            r.loading_lcl1_count = rows.Sum(x => x.loading_lcl1_count);
            r.load_task_ids = string.Join(",", rows.SelectMany(x => Split(x.load_task_ids)).Distinct().ToArray());
            r.status_id = r.load_status_id;
            return r;
        }

        /// <summary>
        /// The plan's counts are those of the packs on it.
        /// </summary>
        private void CountPlan(LTPLoadReview lr)
        {
            var on = _store.All<LTPPack>().Where(x => x.load_task_id == lr.id).ToList();
            lr.fcl_count = on.Where(x => x.pack_type_id == 2).Sum(x => x.box_count);
            lr.lcl_count = on.Where(x => x.pack_type_id == 1).Sum(x => x.box_count);
            lr.lcl1_count = on.Where(x => x.pack_type_id == 3).Sum(x => x.box_count);
        }

        /// <summary>
        /// The plan's loading task: waiting (0), or being loaded (1) when loading starts with it.
        /// </summary>
        private void SaveTask(LTPLoadReview lr, bool startLoad)
        {
            var t = _store.All<LoadingTask>().FirstOrDefault(x => x.load_task_id == lr.id);
            if (t == null)
                _store.All<LoadingTask>().Add(t = new LoadingTask { load_task_id = lr.id, created_at = DateTime.Now });
            t.driver_name = lr.driver_name;
            t.carrier = lr.carrier;
            t.fcl_count = lr.fcl_count;
            t.lcl_count = lr.lcl_count;
            t.lcl1_count = lr.lcl1_count;
            t.partner_count = _store.All<LTPPack>().Where(x => x.load_task_id == lr.id).Select(x => x.partner_u_code).Distinct().Count();
            if (t.status_id < 2) t.status_id = startLoad ? 1 : 0;
            Specified(t);
        }

        /// <summary>
        /// Marks every field of a record built here as set, so that it is sent.
        /// </summary>
        private static T Specified<T>(T o)
        {
            foreach (var p in typeof(T).GetProperties())
                if (p.Name.EndsWith("Specified") && p.PropertyType == typeof(bool) && p.CanWrite) p.SetValue(o, true, null);
            return o;
        }
    }
}
