/*
 * Exposes the ERP quantity-difference codes for binding. They are read from the application's code
 * table on first access and cached after that.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Smart.Data.WMS;


namespace WMS.Man.Query.ERPDiffQuery
{
    public class CodeVM : Smart.Data.ViewModel.CodeVM
    {
        private List<Code> _task_type;
        public List<Code> task_type
        {
            get
            {
                // ToList takes a snapshot, so later reads return the same list without another
                // lookup.
                if (null == _task_type)
                    _task_type = AppContext.Instans.Codes.GetCodes(CodeTypeNames.erp_qty_diff).ToList();
                return _task_type;
            }
        }
    }
}
