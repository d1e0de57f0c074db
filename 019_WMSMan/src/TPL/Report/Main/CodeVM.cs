using System.Collections.Generic;
using System.Linq;
using Smart.Data.WMS;

namespace WMS.Man.TPL.Report.Main
{
    /// <summary>
    /// The choices of the third-party order query: owners, order status and the root order's
    /// ownership flag, each with the "所有" (-100) entry. Each list is loaded on first read and kept.
    /// </summary>
    public class CodeVM : Smart.Data.ViewModel.CodeVM
    {
        List<Code> _owners;
        public List<Code> Owners
        {
            get
            {
                if (_owners == null)
                    _owners = AppContext.Instans.Codes.GetCodes(CodeTypeNames.owner).ToList();
                return _owners;
            }
        }

        List<Code> _checkStatus;
        public List<Code> CheckStatus
        {
            get
            {
                if (_checkStatus == null)
                    _checkStatus = AppContext.Instans.Codes.GetBillCodes(CodeTypeNames.bill_status).ToList();
                return _checkStatus;
            }
        }

        List<Code> _tplFlagRoot;
        public List<Code> TPLFlagRoot
        {
            get
            {
                if (_tplFlagRoot == null)
                    _tplFlagRoot = AppContext.Instans.Codes.GetCodes(CodeTypeNames.tpl_flag_root).ToList();
                return _tplFlagRoot;
            }
        }
    }
}
