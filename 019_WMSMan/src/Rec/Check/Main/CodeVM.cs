/*
 * Supplies the code lists that the check-and-putaway browse screen offers as choices, loading each
 * one on first read and caching it in a field for the life of the instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Smart.Data.ViewModel;
using Smart.Data.WMS;

namespace WMS.Man.Rec.Check.Main
{
    public class CodeVM:Smart.Data.ViewModel.CodeVM
    {
        List<Code> _checkStatus;
        public List<Code> CheckStatus
        {
            get
            {
                // Loaded once on first access, so later reads return the same list even if the
                // shared codes change.
                if (_checkStatus == null)
                    _checkStatus = AppContext.Instans.Codes.GetBillCodes(CodeTypeNames.bill_status).ToList();
                return _checkStatus;
            }
        }

        List<Code> _pwStatus;
        public List<Code> PWStatus
        {
            get
            {
                if (_pwStatus == null)
                    _pwStatus = AppContext.Instans.Codes.GetBillCodes(CodeTypeNames.bill_status).ToList();
                return _pwStatus;
            }
        }

        List<Code> _pwType;
        public List<Code> PWType
        {
            get
            {
                if (_pwType == null)
                    _pwType =AppContext.Instans.Codes.GetCodes(CodeTypeNames.rec_check_type).ToList();
                return _pwType;
            }
        }

        List<Code> _Rszs;
        public void LoadRszs()
        {
            // Each RSZ record from the service becomes a Code whose value is its rsz_name, is
            // merged with every shared code (Union drops entries equal under Code's own equality),
            // and the result is sorted by id.
            var c = AppContext.Instans.Call(x => x.GetRecCheckRSZs()).Select(x =>
            {
                var c1 = new Code();
                c1.id = x.id;
                c1.value = x.rsz_name;
                return c1;
            }).Union(AppContext.Instans.Codes.CodeAll);
            _Rszs = c.OrderBy(x => x.id).ToList();
        }

        public List<Code> Rszs
        {
            get
            {
                // LoadRszs can also be called directly to rebuild the list.
                if (_Rszs == null) LoadRszs();
                return _Rszs;
            }
        }

        public CodeVM()
            : base()
        {
        }
    }
}
