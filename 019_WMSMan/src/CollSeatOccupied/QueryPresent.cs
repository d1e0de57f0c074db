/*
 * Loads occupied collection seats from the service and narrows the displayed rows by a selected
 * load_status and a search key. A full fetch through GetMainItems replaces the cached items,
 * rebuilds LineList (one summary per status plus an "ALL" total) and pushes it to View, then
 * filters by line and by key. RefreshBill and ChangeLine only re-filter the cached items and never
 * call the service. View must be assigned before the first fetch, because rebuilding the line list
 * calls into it. Clear and CallOutQueryForm act on the Current row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Smart.Data.WMS;
using WMS.Man.PickTask;
using Calmerio.Win;
using Calmerio.Helper;

namespace WMS.Man.CollSeatOccupied
{
    using LineSum = WMS.Man.PickTask.LineSum;

    public class QueryPresent : ViewModelSorted<Smart.Data.WMS.CollSeatOccupied>
    {
        public QueryView View
        { get; set; }

        /// <summary>
        /// Rebuilt on every fetch, so old LineSum objects are discarded rather than updated.
        /// </summary>
        public List<LineSum> LineList;

        /// <summary>
        /// Starts empty, so any filtering before the first fetch yields no rows.
        /// </summary>
        private IEnumerable<Smart.Data.WMS.CollSeatOccupied> items = new List<Smart.Data.WMS.CollSeatOccupied>();

        /// <summary>
        /// "ALL" turns the status filter off; other values are compared with load_status.
        /// </summary>
        private string _line = "ALL";


        public QueryPresent()
        {
            GetMainItems = (k) =>
            {
                try
                {
                    // If this call throws, items keeps the previous result.
                    items = AppContext.Instans.Call(x => x.GetCollSeatOccupied());
                    UpdateLineList();
                    var db2 = GetLineFiltered();
                    var result = GetKeyFiltered(db2);
                    return result;
                }
                catch (Exception vex)
                {
                    Calmerio.Helper.Misc.ExceptionMessageBox(vex);
                    // The error is shown and GetNull() is returned in place of rows.
                    return GetNull();
                }
            };

        }

        private IEnumerable<Smart.Data.WMS.CollSeatOccupied> GetLineFiltered()
        {
            if (_line != "ALL")
            {
                return items.Where(x => x.load_status == _line);
            }
            else
                return items;
        }

        private IEnumerable<Smart.Data.WMS.CollSeatOccupied> GetKeyFiltered(IEnumerable<Smart.Data.WMS.CollSeatOccupied> datas)
        {
            // A null or empty key leaves the rows unfiltered.
            if (string.IsNullOrEmpty(key))
            {
                return datas;
            }
            else
            {
                // Case-sensitive substring match: key "A1" keeps a row whose code is "XA12".
                return datas.Where(x =>
                    x.code.Contains(key)
                    || x.partner_name.Contains(key)
                    );
            }
        }

        public string key { get; set; }

        public void RefreshBill()
        {
            var db2 = GetLineFiltered();
            db2 = GetKeyFiltered(db2);
            // Works from the cached items only.
            AssignItems(db2);
        }

        public void ChangeLine(LineSum line)
        {
            // Selecting the line that is already active does nothing.
            if (_line != line.Name)
            {
                _line = line.Name;
                RefreshBill();
            }
        }

        public void UpdateLineList()
        {
            var lineall = items.GroupBy(x => x.load_status);
            // Statuses A, A, B give A with BillCount 2 and B with BillCount 1. ItemCount adds
            // fcl_count, lcl1_count and lcl_count over each group.
            LineList = lineall
                .Select(x => new LineSum
                {
                    Name = x.Key,
                    BillCount = x.Count(),
                    ItemCount = x.Sum(z => z.fcl_count + z.lcl1_count + z.lcl_count)
                }).ToList();
            // The totals are summed from the per-status entries. Sort -1 keeps this entry out of
            // the numbering below and below every number it assigns.
            LineList.Add(new LineSum { Name = "ALL", BillCount = LineList.Sum(x => x.BillCount), ItemCount = LineList.Sum(x => x.ItemCount), Sort = -1 });
            int sortnum = 0;

            // Statuses are numbered from 0 in name order: B and A become A=0 and B=1.
            foreach (var l in LineList.Where(x => x.Sort != -1).OrderBy(x => x.Name))
            {
                l.Sort = sortnum;
                sortnum++;
            }
            View.UpdateLineList(LineList);
        }

        public void Clear()
        {
            if (Current == null) return;
            // Nothing is sent unless the user accepts the prompt.
            if (!Calmerio.Helper.Misc.ComfirmMessage("确认清理当前集货位?")) return;
            AppContext.Instans.Call(x =>
            {
                x.ClearCollSeatOccupied(Current);
            }
            );
        }

        public void CallOutQueryForm()
        {
            if (Current != null)
            {
                var param = new Dictionary<string, object>();
                param.Add("bill_code", Current.code);
                // The query form receives created_at moved one day later.
                param.Add("created_at", Current.created_at.AddDays(1));
                // Opens the form by its type name with these parameters, and View passed as the
                // last argument.
                AppState.FormCallHost.CallByParam("WMS.Man.InvOutQueryView", string.Empty, param, this.View);
            }
        }

        protected override void OnRefreshed()
        {
            base.OnRefreshed();
        }

    }
}
