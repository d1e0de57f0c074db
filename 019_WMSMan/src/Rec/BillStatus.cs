/*
 * Gives a view five code lists for receiving bills. Each is loaded from AppContext.Instans.Codes
 * the first time its getter runs, then cached in its own field for the life of the instance. The
 * four status lists all query the bill_status code type through GetBillCodes, and MoveType queries
 * move_type30 through GetCodes.
 */
using Smart.Data.WMS;
using System;
using System.Collections.Generic;
using System.Linq;
using WMS.Man.Base;

namespace WMS.Man.Rec
{
    public class BillStatus : CodeVM
    {
        List<Code> _orderStatus;
        public List<Code> OrderStatus {
            get {
                // This tests for null, not emptiness, so an empty result is cached and the lookup
                // is not repeated.
                if (_orderStatus == null)
                    _orderStatus = AppContext.Instans.Codes
                   .GetBillCodes(CodeTypeNames.bill_status).ToList();
                return _orderStatus;
            }
        }
        List<Code> _recStatus;
        public List<Code> RecStatus {
            get {
                // ToList gives this property its own list, separate from OrderStatus's, even
                // though both load the same code type.
                if (_recStatus == null)
                    _recStatus = AppContext.Instans.Codes
                   .GetBillCodes(CodeTypeNames.bill_status).ToList();
                return _recStatus;
            }
        }

        List<Code> _checkStatus;
        public List<Code> CheckStatus {
            get {
                if (_checkStatus == null)
                    _checkStatus = AppContext.Instans.Codes
                   .GetBillCodes(CodeTypeNames.bill_status).ToList();
                return _checkStatus;
            }
        }

        List<Code> _pwStatus;
        public List<Code> PWStatus {
            get {
                if (_pwStatus == null)
                    _pwStatus = AppContext.Instans.Codes
                   .GetBillCodes(CodeTypeNames.bill_status).ToList();
                return _pwStatus;
            }
        }

        List<Code> _moveType;
        public List<Code> MoveType {
            get {
                if (_moveType == null)
                    _moveType = AppContext.Instans.Codes
                   .GetCodes(CodeTypeNames.move_type30).ToList();
                return _moveType;
            }
        }
    }
}
