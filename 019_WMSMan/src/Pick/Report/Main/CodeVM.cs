/*
 * Supplies code lists for the pick report's lookups. Each list is loaded from the application's
 * code store on first access and cached in its field for later reads.
 */
using Smart.Data.WMS;
using Smart.Data.ViewModel;
using System.Collections.Generic;
using System.Linq;

namespace WMS.Man.Pick.Report.Main
{

    public class CodeVM : Smart.Data.ViewModel.CodeVM
    {
        private List<Code> _checkStatus;

        public List<Code> CheckStatus
        {
            get
            {
                if (_checkStatus == null)
                    _checkStatus = AppContext.Instans.Codes.GetBillCodes(CodeTypeNames.bill_status).ToList();
                return _checkStatus;
            }
        }

        private List<Code> _moveType;

        public List<Code> MoveType
        {
            get
            {
                if (_moveType == null)
                    _moveType = AppContext.Instans.Codes.GetCodes(CodeTypeNames.move_type20).Where(x => x.id != 23 && x.id != 24).ToList();
                return _moveType;
            }
        }    
    }
}
