// Part of the stand-in server (see Program.cs): GSP drug quality upkeep. The stock items stand for
// the stock of each batch on its seat; the inspection report images of a batch (药检报告), the
// upkeep records saved for chosen stock items (养护), and the mini scanners' posted scans with
// the report summed from them.
using System;
using System.Globalization;
using System.Linq;
using Calmerio.Helper;
using Smart.Data.WMS;

namespace WmsServer
{
    /// <summary>
    /// A posted mini-scanner scan with the result the server gave it: 2 counted, -1 invalid (no
    /// code), -2 a code the same user scanned before, -3 a code another user scanned before.
    /// </summary>
    public class MiniScannerScan : MiniScannerItem
    {
        public long id { get; set; }
        public int result { get; set; }
    }

    public partial class WmsHandlers
    {
        /// <summary>
        /// The batches of the stock items that match the query (owner -100 for all, goods key,
        /// 中药, stocked in the date range, only expired ones when is_expr), each with the number
        /// of its report images; is_check_pic keeps those with (true) or without (false) images.
        /// </summary>
        public CheckPicBat[] GetCheckPicBatItems(CheckPicBatQuery p)
        {
            var files = _store.All<CheckPicFile>();
            return _store.All<StockItem>()
                .Where(x => p.oid == -100 || x.oid == p.oid)
                .Where(x => HasKey(x, p.inv_key))
                .Where(x => p.is_cm == null || x.is_cm == p.is_cm.Value)
                .Where(x => x.in_stock_at >= p.min_dt.Date && x.in_stock_at < p.max_dt.Date.AddDays(1))
                .Where(x => !p.is_expr || Expired(x))
                .GroupBy(x => new { x.inv_id, x.bat_code })
                .Select(g =>
                {
                    var b = new CheckPicBat();
                    Objects.Assign<InvBaseModel>(g.First(), b);
                    b.pic_count = files.Count(f => f.inv_id == b.inv_id && f.bat_code == b.bat_code);
                    return b;
                })
                .Where(b => p.is_check_pic == null || (b.pic_count > 0) == p.is_check_pic.Value)
                .ToArray();
        }

        /// <summary>
        /// The report images of the batch named by inv_id and bat_code.
        /// </summary>
        private CheckPicFile[] GetBatCheckPicFiles(CheckPicFileQuery p)
        {
            return _store.All<CheckPicFile>().Where(x => x.inv_id == p.inv_id && x.bat_code == p.bat_code).ToArray();
        }

        /// <summary>
        /// Stores an uploaded image of a batch (it must have a name and content), or deletes one.
        /// </summary>
        public CheckPicFileSave SaveCheckPicFile(CheckPicFileSave p)
        {
            var f = p.Obj;
            if (p.Action == SaveAction.Delete)
            {
                _store.Save(f, true);
                return p;
            }
            if (string.IsNullOrEmpty(f.file_name) || f.bin == null || f.bin.Length == 0) throw new Exception("药检报告文件是空的");
            if (f.inv_id == 0 || string.IsNullOrEmpty(f.bat_code)) throw new Exception("药检报告没有商品批号");
            f.created_at = DateTime.Now;
            f.created_by_name = UserName;
            p.Obj = Flag(_store.Save(f));
            return p;
        }

        /// <summary>
        /// The stock items due for upkeep: last upkeep (or stocking, if none) at least days ago, of
        /// the upkeep type (none: all), in stock when is_on_stock, with the query's owner (-100:
        /// all), 中药 flag, quality status (-100: all), goods key and seat.
        /// </summary>
        public StockItem[] GetMaintainStockItems(StockItemQuery p)
        {
            var due = DateTime.Now.Date.AddDays(-p.days);
            return _store.All<StockItem>()
                .Where(x => p.oid == -100 || x.oid == p.oid)
                .Where(x => p.is_on_stock != true || x.qty > 0)
                .Where(x => x.is_cm == p.is_cm)
                .Where(x => p.maintain_type <= 0 || x.maintain_type == p.maintain_type)
                .Where(x => p.blocked_type == -100 || x.blocked_type == p.blocked_type)
                .Where(x => string.IsNullOrEmpty(p.seat_id) || (x.seat_id ?? "").StartsWith(p.seat_id, StringComparison.OrdinalIgnoreCase))
                .Where(x => HasKey(x, p.inv_key))
                .Where(x => (x.last_maintain_at ?? x.in_stock_at ?? DateTime.MinValue) <= due)
                .ToArray();
        }

        /// <summary>
        /// Stores one upkeep record (task mid) for each stock item named, with the names of its
        /// codes, and marks the items upkept now. Nothing is stored when an item is not in stock.
        /// </summary>
        public MaintainSave SaveMaintain(MaintainSave p)
        {
            if (p.Obj == null || p.stock_items == null || p.stock_items.Length == 0) throw new Exception("没有要养护的库存");
            var stock = p.stock_items.Select(k =>
            {
                var s = _store.All<StockItem>().FirstOrDefault(x => x.bat_id == k.bat_id && Store.Same(x.seat_id, k.seat_id));
                if (s == null) throw new Exception(string.Format("货位{0}没有批次{1}的库存", k.seat_id, k.bat_id));
                return s;
            }).ToList();
            var m = p.Obj;
            var now = DateTime.Now;
            m.created_at = now;
            m.maintain_at = m.maintain_at ?? now;
            var mid = string.Format("YH{0:yyMMdd}{1:000}", now, _store.All<MaintainItem>().Select(x => x.mid).Distinct().Count() + 1);
            foreach (var s in stock)
            {
                var r = new MaintainItem();
                Objects.Assign<StockItem>(s, r);
                r.id = 0;
                r.mid = mid;
                r.maintain_type = m.maintain_type;
                r.mtd = m.mtd;
                r.mtd_tx = CodeText(CodeTypeNames.maintain_mtd, m.mtd);
                r.qc_result = m.qc_result;
                r.qc_result_tx = CodeText(CodeTypeNames.maintain_qc_result, m.qc_result);
                r.deal = m.deal;
                r.deal_tx = CodeText(CodeTypeNames.maintain_deal, m.deal);
                r.problem = m.problem;
                r.precaution = m.precaution;
                r.note = m.note;
                r.checked_by = m.checked_by;
                r.checked_by_name = UserName;
                r.created_at = now;
                r.maintain_at = m.maintain_at;
                _store.Save(Flag(r));
                s.last_maintain_at = now;
            }
            p.Obj = Flag(m);
            return p;
        }

        /// <summary>
        /// The upkeep records made in the date range, of the owner and upkeep type (-100: all),
        /// seat and goods key.
        /// </summary>
        public MaintainItem[] GetMaintainItems(MaintainItemQuery p)
        {
            return _store.All<MaintainItem>()
                .Where(x => p.oid == -100 || x.oid == p.oid)
                .Where(x => p.maintain_type == -100 || x.maintain_type == p.maintain_type)
                .Where(x => string.IsNullOrEmpty(p.seat_id) || Store.Same(x.seat_id, p.seat_id))
                .Where(x => HasKey(x, p.inv_key))
                .Where(x => x.created_at >= p.min_dt.Date && x.created_at < p.max_dt.Date.AddDays(1))
                .ToArray();
        }

        /// <summary>
        /// Stores the scans, each with its result (see MiniScannerScan), and tells how many of them
        /// were counted.
        /// </summary>
        public string PostMiniScannerItem(MiniScannerItem[] items)
        {
            var scans = _store.All<MiniScannerScan>();
            items = items ?? new MiniScannerItem[0];
            int counted = 0;
            foreach (var i in items)
            {
                var s = new MiniScannerScan();
                Objects.Assign<MiniScannerItem>(i, s);
                var earlier = scans.Where(x => x.result > 0 && x.code == i.code).ToList();
                s.result = string.IsNullOrWhiteSpace(i.code) ? -1
                    : earlier.Any(x => x.created_by == i.created_by) ? -2
                    : earlier.Any() ? -3 : 2;
                if (s.result > 0) counted++;
                _store.Save(s);
            }
            return string.Format("{0}/{1}", counted, items.Length);
        }

        /// <summary>
        /// The scans made in the date range, summed by user and station (action): first and last
        /// scan and the count of each result.
        /// </summary>
        public MiniScannerReportSum[] GetMiniScannerReportSum(MiniScannerReportSumParam p)
        {
            return _store.All<MiniScannerScan>()
                .Where(x => x.created_at >= p.min_dt.Date && x.created_at < p.max_dt.Date.AddDays(1))
                .GroupBy(x => new { x.created_by, x.action_id })
                .Select(g => Flag(new MiniScannerReportSum
                {
                    action_id = g.Key.action_id,
                    action_type_name = CodeText(CodeTypeNames.mini_scanner_action, g.Key.action_id),
                    created_by_name = _store.All<Account>().Where(a => a.id == g.Key.created_by).Select(a => a.name).FirstOrDefault(),
                    min_dt = g.Min(x => x.created_at),
                    max_dt = g.Max(x => x.created_at),
                    R2 = g.Count(x => x.result == 2),
                    R_1 = g.Count(x => x.result == -1),
                    R_2 = g.Count(x => x.result == -2),
                    R_3 = g.Count(x => x.result == -3)
                }))
                .OrderBy(x => x.created_by_name).ThenBy(x => x.action_id)
                .ToArray();
        }

        private string CodeText(string type, int? id)
        {
            return _store.All<Code>().Where(x => x.code_type == type && x.id == id).Select(x => x.value).FirstOrDefault();
        }

        private static bool HasKey(QueryableInv x, string key)
        {
            return string.IsNullOrEmpty(key) || new[] { x.inv_code, x.inv_name, x.approval_no, x.bat_code }
                .Any(v => v != null && v.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        private static bool Expired(StockItem x)
        {
            DateTime d;
            return DateTime.TryParse(x.expr_tx, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) && d < DateTime.Now.Date;
        }

        /// <summary>
        /// Flags every value of a record made here as set, so that it is sent.
        /// </summary>
        private static T Flag<T>(T r)
        {
            foreach (var s in r.GetType().GetProperties().Where(x => x.Name.EndsWith("Specified") && x.PropertyType == typeof(bool) && x.CanWrite))
                s.SetValue(r, true, null);
            return r;
        }
    }
}
