/*
 * Loads outbound bills for the outbound-bill query view and narrows them by production line and by
 * a search key. Each main refresh runs the GetMainItems delegate, which fetches every bill from
 * the service, caches it in items, rebuilds the per-line totals and then filters. RefreshBill and
 * ChangeLine filter only the cached items and do not fetch again. View must be set before the
 * first refresh, because rebuilding the totals pushes them to View.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Calmerio.Helper;
using Smart.Data.WMS;
using Smart.Data;
using System.Data;
using WMS.Man.PickTask;

namespace WMS.Man
{
    /// <summary>
	/// BillOutQueryView 的启动类。根据MVP模式，该类用于加载DAO的数据列表以作为QueryView的DataSource
	/// </summary>
	public class BillOutQueryPresent : ViewModelSorted<QueryServiceBillOutQuery>
	{
        /// <summary>
        /// Per-line totals from the last fetch, plus one combined "ALL" entry; rebuilt by
        /// UpdateLineList.
        /// </summary>
        public List<PickTask.LineSum> LineList;

        public BillOutQueryView View { get; set; }
        public BillOutQueryPresent()
        {
            items = new List<QueryServiceBillOutQuery>();
            // The key argument is not used; filtering reads the key property instead.
            GetMainItems = key =>
            {
                try
                {
                    items = AppContext.Instans.Call(x => x.GetBillOut());
                    UpdateLineList();
                    var bySubline = GetLineFiltered();
                    return GetKeyFiltered(bySubline);
                }
                catch (Exception ex)
                {
                    Misc.ExceptionMessageBox(ex);
                    // A failed fetch shows the error and returns GetNull(), and the earlier items
                    // and LineList are kept.
                    return GetNull();
                }
            };
        }
        IEnumerable<QueryServiceBillOutQuery> items;

        /// <summary>
        /// "ALL" turns off line filtering and matches the combined entry that UpdateLineList adds.
        /// </summary>
        private string _line = "ALL";
        private IEnumerable<QueryServiceBillOutQuery> GetLineFiltered()
        {
            if (_line != "ALL")
            {
                return items.Where(x => x.line_name == _line);
            }
            else
                return items;
        }

        private IEnumerable<QueryServiceBillOutQuery> GetKeyFiltered(IEnumerable<QueryServiceBillOutQuery> datas)
        {
            if (string.IsNullOrEmpty(key))
            {
                return datas;
            }
            else
            {
                // The search is case-sensitive and matches part of the bill code or the partner
                // name; a null or empty key returns every bill.
                return datas.Where(x => x.code.Contains(key) || x.partner_name.Contains(key));
            }
        }

        public string key { get; set; }

        public void RefreshBill()
        {
            var bySubline = GetLineFiltered();
            bySubline = GetKeyFiltered(bySubline);
            this.AssignItems(bySubline);
        }

        public void ChangeLine(PickTask.LineSum line)
        {
            // Choosing the line that is already selected does nothing.
            if (_line != line.Name)
            {
                _line = line.Name;
                RefreshBill();
            }
        }

        public void UpdateLineList()
        {
            var group = items.GroupBy(x => x.line_name);
            LineList = group.Select(x => new PickTask.LineSum()
            {
                Name = x.Key,
                BillCount = x.Count(),
                ItemCount = x.Sum(k => k.item_count),
            }).ToList();
            // Example: line A with item counts 3 and 4 and line B with 5 gives A(2 bills, 7
            // items), B(1, 5) and ALL(3, 12).
            LineList.Add(new PickTask.LineSum() { 
                Name = "ALL" ,
                BillCount = LineList.Sum(x=>x.BillCount),
                ItemCount = LineList.Sum(x=>x.ItemCount),
                Sort = -1
            });
            // Real lines get Sort 0, 1, 2… by name, so A is 0 and B is 1; ALL keeps -1.
            int index = 0;
            foreach (var k in LineList.Where(x => x.Sort != -1).OrderBy(x => x.Name))
            {
                k.Sort = index;
                index++;
            }
            View.UpdateLineList(LineList);
        }

        public void CallOutQueryForm()
        {
            if (this.Current != null)
            {
                var parame = new Dictionary<string, object>();
                parame.Add("bill_id", Current.id);
                // The bill's creation time plus one day is passed to the inventory-out query form,
                // with View as the caller.
                parame.Add("created_at", Current.created_at.AddDays(1));
                AppState.FormCallHost.CallByParam("WMS.Man.InvOutQueryView", string.Empty, parame, View);
            }
        }

        protected override void OnRefreshed()
        {
            base.OnRefreshed();
        }
    }
}
