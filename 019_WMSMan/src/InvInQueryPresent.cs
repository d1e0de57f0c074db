using System;
using System.Collections.Generic;
using Calmerio.Helper;
using Calmerio.WMS.Config;
using Smart.Data.WMS;

namespace WMS.Man
{
    /// <summary>
    /// InvInQueryView 的启动类: the putaway lines (上架查询) of the query that the filter panel binds
    /// (_queryParam), the query another screen passes through CallByParam, and the configured SQL
    /// actions (Putaway.Actions) run on the current line's bill.
    /// </summary>
    public class InvInQueryPresent : ViewModelSorted<InvInQuery>
    {
        internal readonly InvInQueryParam _queryParam;

        public InvInQueryView View { get; set; }

        public InvInQueryPresent()
        {
            // The query starts on today; the date is the last day of the lines shown.
            _queryParam = new InvInQueryParam { created_at = DateTime.Today };
            GetMainItems = key =>
            {
                // A filter box bound on validation has not written back yet while the user presses
                // Enter or F5 in it: commit it first. The item box is passed in as the key.
                if (View != null) View.Validate();
                _queryParam.inv_name = key;
                return AppContext.Instans.Call(x => x.GetInvInQuery(_queryParam));
            };
        }

        /// <summary>
        /// Replaces the query with the caller's values (bill_id, bill_code, created_at ... by
        /// name) and loads its lines.
        /// </summary>
        public void Refresh(Dictionary<string, object> param)
        {
            _queryParam.bill_id = null;
            _queryParam.bill_code = null;
            _queryParam.is_diff = false;
            _queryParam.created_at = DateTime.Today;
            object v;
            if (param.TryGetValue("bill_id", out v)) _queryParam.bill_id = (string)v;
            if (param.TryGetValue("bill_code", out v)) _queryParam.bill_code = (string)v;
            if (param.TryGetValue("created_at", out v)) _queryParam.created_at = (DateTime)v;
            _queryParam.RaisePropertyChanged();
            Refresh(string.Empty);
        }

        /// <summary>
        /// Runs the action on the bill of the current line (the server checks the bill's type and
        /// status against the action's), then reloads.
        /// </summary>
        public void RunAction(OrderSqlActionConfig item)
        {
            if (Current == null || item == null) return;
            try
            {
                Query.SqlActionHelper.RunItem(item, Current.bill_id);
                Misc.InfoMessageBox(string.Format("{0} 完成", item.Name));
                Refresh(_queryParam.inv_name);
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
            }
        }
    }
}
