// Part of the stand-in server (see Program.cs): the query screens: putaway and outbound lines,
// outbound bills, the SQL actions run on a bill, and the ERP/WMS stock comparison with the bills
// that settle it. The stand-in's own records carry what the real server joins in: the customer of
// a bill, the owner, query type and seats of a compared batch, the batch of a bill in its log.
using System;
using System.Collections.Generic;
using System.Linq;
using Calmerio.Helper;
using Smart.Data.WMS;

namespace WmsServer
{
    /// <summary>An outbound bill of a customer (partner_id).</summary>
    public class OutBill : QueryServiceBillOutQuery
    {
        public string partner_id { get; set; }
        public string partner_u_code { get; set; }
    }

    /// <summary>
    /// A compared batch of an owner (oid) and query type (an erp_qty_diff code), with its seat in
    /// WMS and the seat ERP holds.
    /// </summary>
    public class ErpDiff : ErpQtyDiff
    {
        public int oid { get; set; }
        public int QueryType { get; set; }
        public string seat_id { get; set; }
        public string erp_seat_id { get; set; }
    }

    /// <summary>A bill that moved the batch (inv_id, bat_code).</summary>
    public class ErpDiffLog : ErpQtyDiffLog
    {
        public int inv_id { get; set; }
        public string bat_code { get; set; }
    }

    public partial class WmsHandlers
    {
        /// <summary>The code "所有" of the query types: every type.</summary>
        private const int AllQueryTypes = -100;

        private static readonly string[] InvKeyFields = { "inv_name", "inv_code", "inv_asst_code", "inv_barcode" };

        /// <summary>
        /// The putaway lines of the bill (bill_id; bill_code by part) and item (inv_name: name, code
        /// or bar code by part) created up to the day of created_at; is_diff keeps that day's lines
        /// not fully put away.
        /// </summary>
        public InvInQuery[] GetInvInQuery(InvInQueryParam p)
        {
            var rows = _store.Query<InvInQuery>(new { p.bill_id, key = p.inv_name }, null, InvKeyFields)
                .Where(x => Contains(x.bill_code, p.bill_code) && UpToDay(x.created_at, p.created_at));
            if (p.is_diff)
                rows = rows.Where(x => x.created_at.Date == p.created_at.Date && x.wait_qty != 0);
            return rows.OrderBy(x => x.created_at).ToArray();
        }

        /// <summary>
        /// The outbound lines of the bill (bill_id; bill_code by part) and item created up to the
        /// day of created_at.
        /// </summary>
        public InvOutQuery[] GetInvOutQuery(InvOutQueryParam p)
        {
            return _store.Query<InvOutQuery>(new { p.bill_id, key = p.inv_name }, null, InvKeyFields)
                .Where(x => Contains(x.bill_code, p.bill_code) && UpToDay(x.created_at, p.created_at))
                .OrderBy(x => x.created_at).ToArray();
        }

        private static bool Contains(string field, string part)
        {
            return string.IsNullOrEmpty(part) || (field ?? string.Empty).IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static bool UpToDay(DateTime at, DateTime day)
        {
            return day == DateTime.MinValue || at < day.Date.AddDays(1);
        }

        /// <summary>
        /// Records the action run on the bill (the stand-in does not run its SQL text); a bill with
        /// no lines is refused.
        /// </summary>
        public void OrderSqlAction(OrderSqlActionParam p)
        {
            if (!_store.All<InvInQuery>().Any(x => x.bill_id == p.order_id) && !_store.All<InvOutQuery>().Any(x => x.bill_id == p.order_id))
                throw new Exception(string.Format("单据不存在: {0}", p.order_id));
            _store.All<OrderSqlActionParam>().Add(p);
        }

        public QueryServiceBillOutQuery[] GetBillOut()
        {
            return _store.All<OutBill>().Select(AsBill).ToArray();
        }

        public QueryServiceBillOutQuery[] GetBillOutByPartnerId(string partner_id)
        {
            return _store.All<OutBill>().Where(x => x.partner_id == partner_id).Select(AsBill).ToArray();
        }

        private static QueryServiceBillOutQuery AsBill(OutBill b)
        {
            var r = new QueryServiceBillOutQuery();
            Objects.Assign<QueryServiceBillOutQuery>(b, r);
            return r;
        }

        /// <summary>
        /// The owner's batches of the query type whose ERP and WMS quantities differ.
        /// </summary>
        public ErpQtyDiff[] GetErpDiff(ParamErpQtyDiff p)
        {
            return Diffs(p.oid).Where(x => p.QueryType == AllQueryTypes || x.QueryType == p.QueryType)
                .Select(x => { var r = new ErpQtyDiff(); Objects.Assign<ErpQtyDiff>(x, r); return r; })
                .ToArray();
        }

        private IEnumerable<ErpDiff> Diffs(int oid)
        {
            return _store.All<ErpDiff>().Where(x => x.oid == oid && x.erp_qty != x.wms_qty);
        }

        public ErpQtyDiffLog[] GetErpQtyDiffLog(ErpQtyDiffLogParam p)
        {
            return _store.All<ErpDiffLog>().Where(x => x.inv_id == p.inv_id && x.bat_code == p.bat_code)
                .Select(x => { var r = new ErpQtyDiffLog(); Objects.Assign<ErpQtyDiffLog>(x, r); return r; })
                .ToArray();
        }

        /// <summary>
        /// A putaway bill of what ERP holds more of (type 0: batches WMS has no record of, 1: batches
        /// WMS holds less of): its lines wait for putaway, each batch's WMS side takes the quantity
        /// and its log the bill. The bill itself is kept.
        /// </summary>
        public void CreateBillFromErp(EBS p, string type)
        {
            if (p.Items == null || p.Items.Length == 0) throw new Exception("没有需要从ERP同步的商品");
            var rows = p.Items.Select(i => new
            {
                Item = i,
                Diff = _store.All<ErpDiff>().FirstOrDefault(x => x.oid == p.oid && x.inv_id == i.inv_id && x.bat_code == i.bat_code)
            }).ToList();
            var missing = rows.FirstOrDefault(x => x.Diff == null);
            if (missing != null) throw new Exception(string.Format("ERP中没有商品{0}批号{1}", missing.Item.inv_id, missing.Item.bat_code));
            var now = DateTime.Now;
            string id = string.Format("EBS{0}", _store.All<EBS>().Count + 1);
            string code = string.Format("PI{0:yyyyMMddHHmmss}", now);
            foreach (var r in rows)
            {
                r.Diff.wms_qty += r.Item.qty;
                r.Diff.winv_id = r.Diff.inv_id;
                _store.All<InvInQuery>().Add(new InvInQuery
                {
                    bill_id = id, bill_code = code, partner_name = type == "0" ? "ERP同步(WMS无记录)" : "ERP同步(WMS少于ERP)",
                    inv_id = r.Diff.inv_id, inv_idSpecified = true, inv_code = r.Diff.code, bat_code = r.Diff.bat_code, lot_no = r.Diff.bat_code,
                    qty = r.Item.qty, qtySpecified = true, checked_qty = 0, checked_qtySpecified = true,
                    created_at = now, created_atSpecified = true, seat_id = r.Diff.seat_id
                });
                _store.All<ErpDiffLog>().Add(new ErpDiffLog { bill_id = id, move_type_id = 19, checked_at = now, inv_id = r.Diff.inv_id, bat_code = r.Diff.bat_code });
            }
            _store.All<EBS>().Add(p);
        }

        /// <summary>
        /// The loss and overflow bill (报损/报溢, with the user's note) that brings ERP to the WMS
        /// stock: each differing batch of the owner takes the WMS quantity on the ERP side. The bill
        /// is kept.
        /// </summary>
        public void CreateBillFromWMS(EBS p)
        {
            var rows = Diffs(p.oid).ToList();
            if (rows.Count == 0) throw new Exception("ERP与WMS没有差异");
            foreach (var d in rows)
            {
                d.erp_qty = d.wms_qty;
                if (!d.einv_id.HasValue) d.einv_id = d.inv_id;
            }
            p.Items = rows.Select(x => new EBSItem { inv_id = x.inv_id, bat_code = x.bat_code, qty = x.wms_qty }).ToArray();
            _store.All<EBS>().Add(p);
        }

        /// <summary>
        /// ERP takes the WMS seat of each of the owner's batches that WMS holds.
        /// </summary>
        public void CopySeatToERP(int oid, bool oidSpecified)
        {
            foreach (var d in _store.All<ErpDiff>().Where(x => x.oid == oid && x.winv_id.HasValue))
                d.erp_seat_id = d.seat_id;
        }
    }
}
