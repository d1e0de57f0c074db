using System.Collections.Generic;
using System.Linq;
using Smart.Data.WMS;

namespace Man.GSP.Maintain.Edit
{
    /// <summary>
    /// The choices of the upkeep record: method, quality result and handling, the editable codes
    /// only, each loaded on first read.
    /// </summary>
    public class CodeVM : Smart.Data.ViewModel.CodeVM
    {
        private List<Code> _Mtd;
        public List<Code> Mtd
        {
            get
            {
                if (_Mtd == null) _Mtd = AppContext.Instans.Codes.GetEditCodes(CodeTypeNames.maintain_mtd).ToList();
                return _Mtd;
            }
        }

        private List<Code> _QcResult;
        public List<Code> QcResult
        {
            get
            {
                if (_QcResult == null) _QcResult = AppContext.Instans.Codes.GetEditCodes(CodeTypeNames.maintain_qc_result).ToList();
                return _QcResult;
            }
        }

        private List<Code> _Deal;
        public List<Code> Deal
        {
            get
            {
                if (_Deal == null) _Deal = AppContext.Instans.Codes.GetEditCodes(CodeTypeNames.maintain_deal).ToList();
                return _Deal;
            }
        }
    }
}
