using System;
using System.Collections.Generic;
using Smart.Data.WMS;

namespace WMS.Man
{
    /// <summary>
    /// InvOutQueryView 的启动类: the outbound lines (出库查询) of the query that the filter panel binds
    /// (_queryParam), or of the bill that another screen passes through CallByParam.
    /// </summary>
    public class InvOutQueryPresent : ViewModelSorted<InvOutQuery>
    {
        internal readonly InvOutQueryParam _queryParam;

        public InvOutQueryView View { get; set; }

        public InvOutQueryPresent()
        {
            // The query starts on today; the date is the last day of the lines shown.
            _queryParam = new InvOutQueryParam { created_at = DateTime.Today };
            GetMainItems = key =>
            {
                // Commits the filter box being edited, as Enter and F5 do not leave it.
                if (View != null) View.Validate();
                _queryParam.inv_name = key;
                return AppContext.Instans.Call(x => x.GetInvOutQuery(_queryParam));
            };
        }

        /// <summary>
        /// Replaces the query with the caller's values (bill_id or bill_code, and created_at) and
        /// loads its lines.
        /// </summary>
        public void Refresh(Dictionary<string, object> param)
        {
            _queryParam.bill_id = null;
            _queryParam.bill_code = null;
            _queryParam.created_at = DateTime.Today;
            object v;
            if (param.TryGetValue("bill_id", out v)) _queryParam.bill_id = (string)v;
            if (param.TryGetValue("bill_code", out v)) _queryParam.bill_code = (string)v;
            if (param.TryGetValue("created_at", out v)) _queryParam.created_at = (DateTime)v;
            _queryParam.RaisePropertyChanged();
            Refresh(string.Empty);
        }
    }
}
