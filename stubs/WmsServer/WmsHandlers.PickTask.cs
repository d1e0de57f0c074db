// Part of the stand-in server (see Program.cs): pick-task creation. The waiting orders (Pickable,
// status 0) of each zone, less those that their line's release rule (PickLine) holds in its queue;
// posting a pick task checks each order's lines against the stock (PickBillLine, PickStock), takes a
// free seat of the review station (or the pickers of the aisles for a full-case zone), stores the
// task and moves the orders on (status 1); a short line marks its order in error instead. Also the
// zones' review stations, the lines' packing sequences and the orders' priority, abort and retry.
using System;
using System.Collections.Generic;
using System.Linq;
using Smart.Data.WMS;

namespace WmsServer
{
    public partial class WmsHandlers
    {
        /// <summary>
        /// The zones, each with its count of orders that can be picked now.
        /// </summary>
        public RSZSum[] GetRSZSum()
        {
            return _store.All<RSZSum>().Select(z => new RSZSum
            {
                id = z.id, idSpecified = true, name = z.name, is_fcl_pick = z.is_fcl_pick, is_fcl_pickSpecified = true,
                is_tag_pick = z.is_tag_pick, is_tag_pickSpecified = z.is_tag_pickSpecified,
                count = Pickables(z.id).Count(), countSpecified = true,
            }).ToArray();
        }

        /// <summary>
        /// The zone's orders that can be picked now (with those in error).
        /// </summary>
        public Pickable[] GetPickTaskSum(PickTaskSumQueryParam p)
        {
            return Pickables(p.rsz_id).ToArray();
        }

        public Pickable[] GetRszError(PickTaskSumQueryParam p)
        {
            return Waiting().Where(x => x.rsz_id == p.rsz_id && x.IsError).ToArray();
        }

        public void ResetRszError(string[] ids)
        {
            foreach (var b in Bills(ids))
            {
                b.IsError = false;
                b.LastError = null;
            }
        }

        public void ShiftMoveHigh(SaveModelOfPickablefp1up4hj p)
        {
            Bills(new[] { p.Obj.id }).Single().is_high_grade = p.Obj.is_high_grade;
        }

        /// <summary>
        /// Ends waiting orders (status -1).
        /// </summary>
        public void AbortPick(string[] ids)
        {
            var bills = Bills(ids);
            var busy = bills.FirstOrDefault(x => x.status_id != 0);
            if (busy != null) throw new Exception(string.Format("单据:{0} 已不在待拣状态,不能终止", busy.code));
            foreach (var b in bills) b.status_id = -1;
        }

        /// <summary>
        /// Cuts the orders' lines to the stock there is (a line without stock goes); an order left
        /// without lines ends. Their errors are cleared.
        /// </summary>
        public void CancelByQty(string[] ids)
        {
            foreach (var b in Bills(ids).Where(x => x.status_id == 0))
            {
                foreach (var l in BillLines(b.id).ToList())
                {
                    var s = Stock(l.inv_id);
                    var have = s == null ? 0 : s.qty;
                    if (have >= l.qty) continue;
                    if (have <= 0) _store.All<PickBillLine>().Remove(l);
                    else l.qty = have;
                }
                var lines = BillLines(b.id).ToList();
                b.detail_count = lines.Count;
                b.sum_qty = lines.Sum(x => x.qty);
                b.IsError = false;
                b.LastError = null;
                if (lines.Count == 0) b.status_id = -1;
            }
        }

        /// <summary>
        /// Checks the B2C orders in error against the stock again: those that can be picked now
        /// lose their error, the others get the new one.
        /// </summary>
        public void B2CInitRetry(string[] ids)
        {
            foreach (var b in Bills(ids).Where(x => x.move_type_id == (int)MoveTypes.B2COut && x.status_id == 0))
            {
                var shortages = Shortages(b, new Dictionary<int, decimal>());
                b.IsError = shortages.Count > 0;
                b.LastError = b.IsError ? string.Join(" ", shortages) : null;
            }
        }

        public PickLine[] GetPickLine()
        {
            return _store.All<PickLine>().ToArray();
        }

        public void UpdatePickLine(PickLine p)
        {
            if (string.IsNullOrEmpty(p.id)) throw new Exception("线路不能为空");
            if (p.pick_start_hour < 0 || p.pick_start_hour > 24 || p.pick_end_hour < 0 || p.pick_end_hour > 24)
                throw new Exception("发单时段应在0-24时之间");
            _store.Save(p);
        }

        /// <summary>
        /// The line's waiting orders that its release rule holds back.
        /// </summary>
        public Pickable[] PickTaskQueueGet(string id)
        {
            var now = DateTime.Now;
            return Waiting().Where(x => x.line_name == id && IsQueued(x, now)).ToArray();
        }

        public PackSort[] GetPackSorts()
        {
            return _store.All<PackSort>().ToArray();
        }

        public PackSortLog[] GetPackSortLogs()
        {
            return _store.All<PackSortLog>().ToArray();
        }

        /// <summary>
        /// Starts the line's packing sequence again, logging who did it and where it stood.
        /// </summary>
        public void ResetPackSort(string id, int user_id, bool user_idSpecified)
        {
            var ps = _store.All<PackSort>().FirstOrDefault(x => x.id == id);
            if (ps == null) throw new Exception("线路打包序不存在: " + id);
            var user = _store.All<Account>().FirstOrDefault(x => x.id == user_id);
            _store.Save(new PackSortLog
            {
                pack_sort_id = id, pack_sort = ps.pack_sort, created_by = user_id, created_at = DateTime.Now,
                created_by_name = user == null ? null : user.name,
            });
            ps.pack_sort = 0;
            ps.updated_at = DateTime.Now;
        }

        /// <summary>
        /// The stations of the zone.
        /// </summary>
        public ReviewMatLoad[] GetReviewMatLoad(ReviewMatLoadQuery p)
        {
            if (p == null || p.rsz_id == 0) return _store.Query<ReviewMatLoad>(p).ToArray();
            var mats = _store.All<ReviewMatZone>().Where(x => x.rsz_id == p.rsz_id).Select(x => x.mat_id).ToList();
            return _store.All<ReviewMatLoad>().Where(x => mats.Contains(x.id)).ToArray();
        }

        /// <summary>
        /// Puts a station to work (by the user) or stops it.
        /// </summary>
        public void SetReviewSeatStatus(int review_mat_id, bool review_mat_idSpecified, bool is_enabled, bool is_enabledSpecified, int? user_id, bool user_idSpecified)
        {
            var mat = _store.All<ReviewMatLoad>().FirstOrDefault(x => x.id == review_mat_id);
            if (mat == null) throw new Exception(string.Format("复核台{0}不存在", review_mat_id));
            if (is_enabled && !user_id.HasValue) throw new Exception("启用复核台需要指定用户");
            mat.is_ready = is_enabled;
            mat.is_readySpecified = true;
        }

        /// <summary>
        /// Whether the orders hold an item picked by two (a controlled drug).
        /// </summary>
        public void IsNeedPicked2(PickTaskPostParam p, out bool IsNeedPicked2Result, out bool IsNeedPicked2ResultSpecified)
        {
            IsNeedPicked2Result = NeedPicked2(Bills(p.bill_ids));
            IsNeedPicked2ResultSpecified = true;
        }

        /// <summary>
        /// The zones (with their cases and aisles) that the orders' lines are picked in, the
        /// pickers that work those aisles and their current loads.
        /// </summary>
        public FCLPA GetPickerRouteAssign(PickTaskPostParam p)
        {
            var lines = Bills(p.bill_ids).SelectMany(b => BillLines(b.id)).Select(l => new { l, s = Stock(l.inv_id) }).Where(x => x.s != null).ToList();
            var zones = lines.GroupBy(x => x.s.zone).OrderBy(g => g.Key).Select(g => new FCLPAZone
            {
                zone = g.Key, items_count = g.Count(), items_countSpecified = true,
                pack_count = g.Sum(x => Packs(x.l, x.s)), pack_countSpecified = true,
                routes = g.Select(x => x.s.route_id).Distinct().ToArray(),
            }).ToArray();
            var routes = zones.SelectMany(x => x.routes).ToList();
            var pickers = _store.All<FCLPARoutePickor>().Where(x => routes.Contains(x.route_id)).ToArray();
            return new FCLPA
            {
                pick_by_zone = zones,
                route_picker = pickers,
                picker_loaded = _store.All<FCLPAPickorLoaded>().Where(x => pickers.Any(r => r.picked_by == x.id)).ToArray(),
            };
        }

        /// <summary>
        /// Makes one pick task of the orders: each must wait in the zone, without error, and its
        /// lines must be in stock (else it is marked in error and nothing is posted); an order with
        /// an item picked by two needs the second picker. The task takes a free seat of the review
        /// station, or (full-case zone) its aisles' pickers take its lines; the stock goes down and
        /// the orders are on the task.
        /// </summary>
        public PickTaskPostResult PostPickTask(PickTaskPostParam p)
        {
            // rsz_id 999 is the third-party orders' own zone (WmsHandlers.Orders.cs).
            if (p.rsz_id == 999) return PostTPLPickTask(p);
            var bills = Bills(p.bill_ids);
            if (bills.Count == 0) throw new Exception("没有要下发的单据");
            var errors = new List<string>();
            var left = new Dictionary<int, decimal>();
            foreach (var b in bills)
            {
                if (b.status_id != 0 || b.rsz_id != p.rsz_id)
                    errors.Add(string.Format("单据:{0} 不是本分区待拣的单据", b.code));
                else if (b.IsError)
                    errors.Add(string.Format("单据:{0} 有未复位的错误", b.code));
                else
                {
                    var shortages = Shortages(b, left);
                    if (shortages.Count == 0) continue;
                    b.IsError = true;
                    b.LastError = string.Join(" ", shortages);
                    errors.AddRange(shortages);
                }
            }
            if (errors.Count > 0) throw new Exception(string.Join(" ", errors));
            if (NeedPicked2(bills) && !p.picked_by2.HasValue) throw new Exception("含双人拣货的商品,需要第二拣货人");

            var lines = bills.SelectMany(b => BillLines(b.id)).ToList();
            ReviewSeatLoad seat = null;
            if (!p.is_fcl_pick)
            {
                var mat = _store.All<ReviewMatLoad>().FirstOrDefault(x => x.id == p.mat_id);
                if (mat == null) throw new Exception("复核台不存在");
                if (!mat.is_ready) throw new Exception(string.Format("复核台{0}未就绪", mat.code));
                seat = mat.ReviewSeatLoads.FirstOrDefault(x => x.is_free);
                if (seat == null) throw new Exception(string.Format("复核台{0}没有空闲的复核位", mat.code));
                seat.is_free = false;
                seat.item_count += lines.Count;
                seat.box_count += bills.Count;
                seat.fcl_count += bills.Sum(x => x.pack_count);
                seat.is_freeSpecified = seat.item_countSpecified = seat.box_countSpecified = seat.fcl_countSpecified = true;
                mat.review_seat_count_free--;
            }
            else if (p.route_picker != null && p.route_picker.Length > 0)
            {
                AssignPickers(lines, p.route_picker);
            }

            var task = new PickTask { id = string.Format("PT{0:yyyyMMdd}{1:0000}", DateTime.Now, _store.All<PickTask>().Count + 1), review_seat_id = seat == null ? null : seat.id };
            _store.All<PickTask>().Add(task);
            foreach (var l in lines)
            {
                var s = Stock(l.inv_id);
                s.qty -= l.qty;
            }
            foreach (var b in bills)
            {
                b.status_id = 1;
                b.pick_task_id = task.id;
            }
            return new PickTaskPostResult { task_id = task.id, assoc_orders = bills.ToArray() };
        }

        public PickTask GetPickTask(string id)
        {
            return _store.All<PickTask>().FirstOrDefault(x => x.id == id);
        }

        /// <summary>
        /// Adds each aisle's lines to its picker's load; every aisle needs a picker.
        /// </summary>
        private void AssignPickers(List<PickBillLine> lines, FCLPARoutePickor[] routePickers)
        {
            var byRoute = lines.Select(l => new { l, s = Stock(l.inv_id) }).GroupBy(x => x.s.route_id).ToList();
            foreach (var g in byRoute)
            {
                var rp = routePickers.FirstOrDefault(x => x.route_id == g.Key);
                if (rp == null) throw new Exception(string.Format("巷道{0}没有指定拣货人", g.Key));
            }
            foreach (var g in byRoute)
            {
                var id = routePickers.First(x => x.route_id == g.Key).picked_by;
                var load = _store.All<FCLPAPickorLoaded>().FirstOrDefault(x => x.id == id);
                if (load == null)
                {
                    load = new FCLPAPickorLoaded { id = id, idSpecified = true };
                    _store.All<FCLPAPickorLoaded>().Add(load);
                }
                load.items_count += g.Count();
                load.pack_count += g.Sum(x => Packs(x.l, x.s));
                load.items_countSpecified = load.pack_countSpecified = true;
            }
        }

        private List<Pickable> Bills(IEnumerable<string> ids)
        {
            var all = _store.All<Pickable>();
            return (ids ?? new string[0]).Select(id =>
            {
                var b = all.FirstOrDefault(x => x.id == id);
                if (b == null) throw new Exception(string.Format("单据:{0} 不存在", id));
                return b;
            }).ToList();
        }

        private IEnumerable<Pickable> Waiting()
        {
            return _store.All<Pickable>().Where(x => x.status_id == 0);
        }

        private IEnumerable<Pickable> Pickables(int rsz_id)
        {
            var now = DateTime.Now;
            return Waiting().Where(x => x.rsz_id == rsz_id && !IsQueued(x, now)).ToList();
        }

        private IEnumerable<PickBillLine> BillLines(string bill_id)
        {
            return _store.All<PickBillLine>().Where(x => x.bill_id == bill_id);
        }

        private PickStock Stock(int inv_id)
        {
            return _store.All<PickStock>().FirstOrDefault(x => x.inv_id == inv_id);
        }

        private static int Packs(PickBillLine l, PickStock s)
        {
            return s.fcl_qty > 0 ? (int)Math.Ceiling(l.qty / s.fcl_qty) : 1;
        }

        private bool NeedPicked2(IEnumerable<Pickable> bills)
        {
            return bills.SelectMany(b => BillLines(b.id)).Any(l => { var s = Stock(l.inv_id); return s != null && s.need_picked2; });
        }

        /// <summary>
        /// The order's lines that the stock left (after the orders before it in the same post)
        /// cannot cover.
        /// </summary>
        private List<string> Shortages(Pickable b, Dictionary<int, decimal> left)
        {
            var r = new List<string>();
            foreach (var l in BillLines(b.id))
            {
                decimal have;
                if (!left.TryGetValue(l.inv_id, out have))
                {
                    var s = Stock(l.inv_id);
                    have = s == null ? 0 : s.qty;
                }
                if (have < l.qty)
                    r.Add(string.Format("单据:{0} 产品:{1} 库存不足(需{2:0.##},存{3:0.##})", b.code, l.inv_name, l.qty, have));
                else
                    left[l.inv_id] = have - l.qty;
            }
            return r;
        }

        /// <summary>
        /// Whether the line's release rule holds the waiting order back: picking stopped, outside
        /// the picking hours, younger than order_time_mini minutes, or the line's orders below every
        /// amount it waits for (order_count, item_count, order_amt) while its oldest has waited less
        /// than order_time_max minutes. Priority orders are never held.
        /// </summary>
        private bool IsQueued(Pickable b, DateTime now)
        {
            var rule = _store.All<PickLine>().FirstOrDefault(x => x.id == b.line_name);
            if (rule == null || b.is_high_grade) return false;
            if (rule.is_stop_pick) return true;
            if (rule.pick_start_hour < rule.pick_end_hour && (now.Hour < rule.pick_start_hour || now.Hour >= rule.pick_end_hour)) return true;
            if (rule.order_time_mini > 0 && b.created_at > now.AddMinutes(-rule.order_time_mini)) return true;
            if (rule.order_count <= 0 && rule.item_count <= 0 && rule.order_amt <= 0) return false;
            var line = Waiting().Where(x => x.line_name == b.line_name).ToList();
            var reached = (rule.order_count > 0 && line.Count >= rule.order_count)
                || (rule.item_count > 0 && line.Sum(x => x.detail_count) >= rule.item_count)
                || (rule.order_amt > 0 && line.Sum(x => x.d_amt) >= rule.order_amt);
            var waited = rule.order_time_max > 0 && line.Min(x => x.created_at) <= now.AddMinutes(-rule.order_time_max);
            return !reached && !waited;
        }
    }

    /// <summary>A line of a waiting order: the item and the quantity asked.</summary>
    public class PickBillLine
    {
        public string bill_id { get; set; }
        public int inv_id { get; set; }
        public string inv_name { get; set; }
        public decimal qty { get; set; }
    }

    /// <summary>
    /// An item's stock at its pick seat: quantity, case size, the zone and aisle (route) it is
    /// picked in; need_picked2 marks an item that two pick together (a controlled drug).
    /// </summary>
    public class PickStock
    {
        public int inv_id { get; set; }
        public string inv_name { get; set; }
        public decimal qty { get; set; }
        public decimal fcl_qty { get; set; }
        public string zone { get; set; }
        public string route_id { get; set; }
        public bool need_picked2 { get; set; }
    }

    /// <summary>The zone (rsz_id) that a review station serves.</summary>
    public class ReviewMatZone
    {
        public int mat_id { get; set; }
        public int rsz_id { get; set; }
    }
}
