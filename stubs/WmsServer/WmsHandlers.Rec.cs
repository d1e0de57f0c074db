// Part of the stand-in server (see Program.cs): receiving (来货验收) and the receiving check
// (验收上架进度). A receiving order (RecOrder) has lines (RecRecItem, id = the order line); each
// receipt of a line is one more RecRecItem row of that line with its own rec_id, and a line not
// received yet is one row without rec_id. A saved receipt updates its line's received and left
// quantities and its order's counts and receiving status; finishing or voiding an order changes
// its statuses. The check records (RecCheck, its RecCheckItem rows, RecOrderTraceItem per receipt)
// are what the scanners would write.
using System;
using System.Collections.Generic;
using System.Linq;
using Smart.Data.WMS;

namespace WmsServer
{
    public partial class WmsHandlers
    {
        private const int All = -100;
        private const int Active = -2;

        /// <summary>
        /// The orders of the query: owner, move type and each status (-100 all, -2 active: 0 or
        /// 1), partner and item by part of their code or name; the dates bound created_at only
        /// for all or finished orders, as the client shows them.
        /// </summary>
        public RecOrder[] GetRecOrders(RecOrderQuery p)
        {
            IEnumerable<RecOrder> rows = _store.All<RecOrder>();
            rows = rows.Where(x => IsStatus(p.order_status_id, x.status_id) && IsStatus(p.rec_status_id, x.rec_status_id)
                && IsStatus(p.check_status_id, x.check_status_id) && IsStatus(p.pw_status_id, x.pw_status_id)
                && (p.oid == All || p.oid == 0 || x.oid == p.oid)
                && (p.move_type_id == All || p.move_type_id == 0 || x.move_type_id == p.move_type_id));
            if (p.order_status_id == All || p.order_status_id == 2)
                rows = rows.Where(x => x.created_at.Date >= p.min_dt.Date && x.created_at.Date <= p.max_dt.Date);
            if (!string.IsNullOrEmpty(p.partner))
                rows = rows.Where(x => Has(x.partner_name, p.partner) || Has(x.partner_id, p.partner) || Has(x.partner_asst_code, p.partner));
            if (!string.IsNullOrEmpty(p.inv))
                rows = rows.Where(x => Lines(x.id).Any(l => Has(l.inv_code, p.inv) || Has(l.inv_name, p.inv)));
            return rows.OrderBy(x => x.created_at).Select(Spec).ToArray();
        }

        /// <summary>
        /// The rows of an order (mid) or of one receipt (rec_id); IsLeft keeps the lines not
        /// received yet, as a left join of the order's lines with their receipts.
        /// </summary>
        public RecRecItem[] GetRecRecItems(RecCheckItemQuery p)
        {
            return _store.All<RecRecItem>()
                .Where(x => (string.IsNullOrEmpty(p.mid) || x.mid == p.mid) && (string.IsNullOrEmpty(p.rec_id) || x.rec_id == p.rec_id)
                    && (p.IsLeft || !string.IsNullOrEmpty(x.rec_id)))
                .Select(Spec).ToArray();
        }

        /// <summary>
        /// The rows of the order's lines whose item code, bar code or name matches inv_key: each
        /// receipt already made, and for a line with quantity left a new receipt (no rec_id) to
        /// fill in.
        /// </summary>
        public RecRecItem[] GetOrCreateRecRecItems(RecCheckItemQuery p)
        {
            if (string.IsNullOrEmpty(p.inv_key)) return new RecRecItem[0];
            var rows = Lines(p.mid).Where(x => Store.Same(x.inv_code, p.inv_key) || Store.Same(x.inv_barcode, p.inv_key) || Has(x.inv_name, p.inv_key)).ToList();
            var result = rows.Where(x => !string.IsNullOrEmpty(x.rec_id)).ToList();
            foreach (var line in rows.GroupBy(x => x.id))
            {
                var open = line.FirstOrDefault(x => string.IsNullOrEmpty(x.rec_id));
                if (open != null) result.Add(open);
                else if (line.First().left_rec_qty > 0) result.Add(NewReceipt(line.First()));
            }
            return result.OrderBy(x => x.sort).Select(Spec).ToArray();
        }

        public RecOrderTraceItem[] GetOrderTraceItems(RecCheckItemQuery p)
        {
            return _store.All<RecOrderTraceItem>().Where(x => x.rec_id == p.rec_id).Select(Spec).ToArray();
        }

        /// <summary>
        /// Saves a receipt of a line (a new one when it has no rec_id) while the order is being
        /// received, or corrects one (is_modify) of an order whose receiving is finished and whose
        /// check is not. An expiry date within the owner's prompt months is asked first (confirm
        /// type 12); a save that leaves nothing to receive asks whether to finish the order
        /// (confirm type 1).
        /// </summary>
        public RecRecItemSave SaveRecRecItem(RecRecItemSave p)
        {
            var item = p.Obj;
            var order = _store.All<RecOrder>().FirstOrDefault(x => x.id == item.mid);
            if (order == null) return Fail(p, "订单不存在");
            if (p.is_modify ? order.rec_status_id != 2 || order.check_status_id == 2 : order.rec_status_id < 0 || order.rec_status_id >= 2)
                return Fail(p, p.is_modify ? "订单未结束收货或已验收完成，不能纠错" : "订单已结束收货或已作废");
            var rows = Lines(order.id).Where(x => x.id == item.id).ToList();
            if (rows.Count == 0) return Fail(p, "订单没有这个商品");
            var stored = string.IsNullOrEmpty(item.rec_id) ? null : rows.FirstOrDefault(x => x.rec_id == item.rec_id);
            if (!string.IsNullOrEmpty(item.rec_id) && stored == null) return Fail(p, "收货记录不存在");
            decimal qty = item.rec_qty.GetValueOrDefault();
            decimal others = rows.Where(x => x != stored && !string.IsNullOrEmpty(x.rec_id)).Sum(x => x.rec_qty.GetValueOrDefault());
            if (others + qty > rows[0].qty) return Fail(p, string.Format("收货数量超过订货数量{0}", rows[0].qty));
            if (stored != null && qty < stored.rec_checked_qty.GetValueOrDefault()) return Fail(p, "收货数量小于已验收数量");

            int months = Config().Recive.ExpridAtMinMonthPromp;
            DateTime expr;
            if (!p.IsRetry && months > 0 && DateTime.TryParseExact(item.expr_tx ?? string.Empty, new[] { "yyyyMMdd", "yyyy-MM-dd" }, null, System.Globalization.DateTimeStyles.None, out expr)
                && expr < DateTime.Today.AddMonths(months))
                return Ask(p, order, 12, string.Format("{0}有效期至{1:yyyy-MM-dd}，不足{2}个月，确认收货？", rows[0].inv_name, expr, months));

            if (stored == null)
            {
                stored = rows.FirstOrDefault(x => string.IsNullOrEmpty(x.rec_id)) ?? NewReceipt(rows[0]);
                if (!_store.All<RecRecItem>().Contains(stored)) _store.All<RecRecItem>().Add(stored);
                stored.rec_id = "RC" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            }
            stored.rec_qty = qty;
            stored.rec_price = item.rec_price ?? rows[0].price;
            stored.bat_code = item.bat_code;
            stored.lot_no = item.bat_code;
            stored.prod_tx = item.prod_tx;
            stored.expr_tx = item.expr_tx;
            stored.manu_id = item.manu_id;
            stored.manu_tx = item.manu_tx;
            stored.origin_id = item.origin_id;
            stored.origin_tx = item.origin_tx;
            stored.udi = item.udi;
            stored.sbat_code = item.sbat_code;
            stored.rec_at = DateTime.Now;
            order.rec_user = UserName;
            UpdateReceived(order);

            p.Obj = Spec(stored);
            p.Order = order;
            p.Message = null;
            p.IsRetry = false;
            p.ConfirmType = 0;
            if (!p.is_modify && Lines(order.id).All(x => x.left_rec_qty <= 0))
                return Ask(p, order, 1, string.Format("订单{0}已全部收货，是否结束收货？", order.code));
            return p;
        }

        /// <summary>
        /// Saves the header of an order that can still be edited, or finishes (rec_status_id 2) or
        /// voids (-1) its receiving. Finishing with quantities left asks first (retry); voiding an
        /// order with receipts, or finishing one with none, is refused.
        /// </summary>
        public RecOrderSave SaveRecOrder(RecOrderSave p)
        {
            var o = p.Obj;
            var order = _store.All<RecOrder>().FirstOrDefault(x => x.id == o.id);
            if (order == null) return Fail(p, "订单不存在");
            if (order.status_id < 0 || order.status_id > 2) return Fail(p, "订单已作废");
            if (o.rec_status_id != order.rec_status_id)
            {
                if (order.rec_status_id < 0 || order.rec_status_id >= 2) return Fail(p, "订单已结束收货或已作废");
                bool received = Lines(order.id).Any(x => !string.IsNullOrEmpty(x.rec_id));
                if (o.rec_status_id == -1)
                {
                    if (received) return Fail(p, "订单已有收货记录，不能作废");
                    order.status_id = -1;
                    order.rec_status_id = -1;
                }
                else if (o.rec_status_id == 2)
                {
                    if (!received) return Fail(p, "订单没有收货记录，不能结束收货");
                    int left = Lines(order.id).Where(x => x.left_rec_qty > 0).Select(x => x.id).Distinct().Count();
                    if (left > 0 && !p.IsRetry)
                    {
                        p.ConfirmType = 1;
                        p.IsRetry = true;
                        p.Message = string.Format("订单{0}还有{1}个商品没有收完，确认结束收货？", order.code, left);
                        p.Obj = Spec(order);
                        return p;
                    }
                    order.rec_status_id = 2;
                    if (order.status_id == 0) order.status_id = 1;
                }
                else return Fail(p, "收货状态不正确");
            }
            else
            {
                order.partner_bill_code = o.partner_bill_code;
                order.checked_note = o.checked_note;
                order.arrived_at = o.arrived_at;
                order.loaded_at = o.loaded_at;
                order.arrived_temp = o.arrived_temp;
                order.loaded_temp = o.loaded_temp;
                order.carrier = o.carrier;
                order.tc_way = o.tc_way;
                order.tc_file = o.tc_file;
                order.tc_data = o.tc_data;
                order.load_device_type = o.load_device_type;
                order.load_device_status = o.load_device_status;
                order.pack_status = o.pack_status;
                order.loaded_from = o.loaded_from;
                order.driver = o.driver;
                order.truck_no = o.truck_no;
            }
            SetStatusNames(order);
            p.Obj = Spec(order);
            p.ConfirmType = 0;
            p.IsRetry = false;
            p.Message = null;
            return p;
        }

        /// <summary>
        /// Counts one more print of the order's document and answers the new count.
        /// </summary>
        public PrintTimesContext UpdatePrintTime(PrintTimesContext p)
        {
            var order = _store.All<RecOrder>().FirstOrDefault(x => x.id == p.id);
            if (order == null) throw new Exception("订单不存在: " + p.id);
            order.print_times++;
            Spec(order);
            p.Times = order.print_times;
            p.TimesSpecified = true;
            return p;
        }

        /// <summary>
        /// The check and put-away records of the query: check status, put-away status, zone and
        /// type (-100 all, -2 active), pallet and item by part of their code, created in the dates.
        /// </summary>
        public RecCheck[] GetRecCheckPWs(RecCheckPWQuery p)
        {
            IEnumerable<RecCheck> rows = _store.All<RecCheck>().Where(x => IsStatus(p.check_status_id, x.status_id) && IsStatus(p.pw_status_id, x.pw_status_id)
                && (p.rsz_id == All || x.rsz_id == p.rsz_id) && (p.pw_type_id == All || x.pw_type_id == p.pw_type_id)
                && x.created_at.Date >= p.min_dt.Date && x.created_at.Date <= p.max_dt.Date);
            if (!string.IsNullOrEmpty(p.pal_id)) rows = rows.Where(x => Has(x.pal_id, p.pal_id));
            if (!string.IsNullOrEmpty(p.inv))
                rows = rows.Where(x => _store.All<RecCheckItem>().Any(i => i.pw_id == x.id && (Has(i.inv_code, p.inv) || Has(i.inv_name, p.inv))));
            return rows.OrderBy(x => x.created_at).Select(Spec).ToArray();
        }

        public RecCheckItem[] GetRecCheckItems(RecCheckItemQuery p)
        {
            return _store.Query<RecCheckItem>(new { pw_id = p.pw_id, mid = p.mid, rec_id = p.rec_id }).Select(Spec).ToArray();
        }

        public RecCheckRSZ[] GetRecCheckRSZs()
        {
            return _store.All<RecCheckRSZ>().OrderBy(x => x.sort).Select(Spec).ToArray();
        }

        private IEnumerable<RecRecItem> Lines(string mid)
        {
            return _store.All<RecRecItem>().Where(x => x.mid == mid);
        }

        private static bool IsStatus(int? query, int status)
        {
            if (!query.HasValue || query == All) return true;
            if (query == Active) return status == 0 || status == 1;
            return status == query;
        }

        private static bool Has(string field, string key)
        {
            return field != null && field.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private Calmerio.WMS.Config.BizConfig Config()
        {
            var c = _store.All<SystemConfig>().FirstOrDefault();
            return c == null || c.Config == null ? new Calmerio.WMS.Config.BizConfig() : c.Config;
        }

        /// <summary>
        /// A new receipt of the line: its order data without any received values.
        /// </summary>
        private static RecRecItem NewReceipt(RecRecItem line)
        {
            var r = (RecRecItem)line.Clone();
            r.rec_id = null;
            r.rec_qty = null;
            r.rec_price = null;
            r.rec_checked_qty = null;
            r.rec_at = null;
            r.bat_code = r.lot_no = r.prod_tx = r.expr_tx = r.udi = r.sbat_code = null;
            r.manu_id = r.manu_tx = r.origin_id = r.origin_tx = null;
            return Spec(r);
        }

        /// <summary>
        /// Puts each line's received and left quantities on all its rows, and the order's counts
        /// of received lines and amount; the first receipt starts the order's receiving.
        /// </summary>
        private void UpdateReceived(RecOrder order)
        {
            var rows = Lines(order.id).ToList();
            foreach (var line in rows.GroupBy(x => x.id))
            {
                decimal received = line.Where(x => !string.IsNullOrEmpty(x.rec_id)).Sum(x => x.rec_qty.GetValueOrDefault());
                foreach (var r in line)
                {
                    r.order_rec_qty = received;
                    r.left_rec_qty = r.qty - received;
                    Spec(r);
                }
            }
            var receipts = rows.Where(x => !string.IsNullOrEmpty(x.rec_id)).ToList();
            order.rec_item_count = receipts.Select(x => x.id).Distinct().Count();
            order.rec_amt = receipts.Sum(x => x.rec_qty.GetValueOrDefault() * x.rec_price.GetValueOrDefault(x.price));
            if (order.rec_status_id == 0) order.rec_status_id = 1;
            if (order.status_id == 0) order.status_id = 1;
            SetStatusNames(order);
        }

        private void SetStatusNames(RecOrder order)
        {
            order.status = StatusName(order.status_id);
            order.rec_status = StatusName(order.rec_status_id);
            order.check_status = StatusName(order.check_status_id);
            order.pw_status = StatusName(order.pw_status_id);
            Spec(order);
        }

        private string StatusName(int id)
        {
            var c = _store.All<Code>().FirstOrDefault(x => x.code_type == CodeTypeNames.bill_status && x.id == id);
            return c != null ? c.value : id < 0 ? "作废" : id.ToString();
        }

        private static RecRecItemSave Fail(RecRecItemSave p, string error)
        {
            p.Error = error;
            p.IsRetry = false;
            return p;
        }

        private static RecOrderSave Fail(RecOrderSave p, string error)
        {
            p.Error = error;
            p.IsRetry = false;
            return p;
        }

        private static RecRecItemSave Ask(RecRecItemSave p, RecOrder order, int confirmType, string message)
        {
            p.Order = Spec(order);
            p.ConfirmType = confirmType;
            p.IsRetry = true;
            p.Message = message;
            return p;
        }

        /// <summary>
        /// Marks every value of the record as set, so all of them go to the client (a null one as
        /// nil), as the real service sends them, and come back when the client saves it.
        /// </summary>
        private static T Spec<T>(T record)
        {
            foreach (var s in record.GetType().GetProperties().Where(x => x.PropertyType == typeof(bool) && x.CanWrite && x.Name.EndsWith("Specified") && x.Name.Length > 9))
                s.SetValue(record, true, null);
            return record;
        }
    }
}
