/*
 * Provides cached lists of code entries for binding: an order-type list through GetCodes and two
 * editable lists (owner and order type) through GetEditCodes. Each list is loaded on the first
 * read of its property and then reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Smart.Data.WMS;

namespace WMS.Man.Pick.HotPlan
{
    public class CodeVM : Smart.Data.ViewModel.CodeVM
    {
        List<Code> _orderType;
        public List<Code> OrderType
        {
            get
            {
                // The list is built on first read and kept for the life of this instance, so later
                // changes to the code table are not seen until a new CodeVM is created.
                if (_orderType == null)
                    _orderType = AppContext.Instans.Codes.GetCodes(CodeTypeNames.order_type_by_cust).ToList();
                return _orderType;
            }
        }

        List<Code> _ownerEdit;
        public List<Code> OwnerEdit
        {
            get
            {
                if (_ownerEdit == null)
                    _ownerEdit = AppContext.Instans.Codes.GetEditCodes(CodeTypeNames.owner).ToList();
                return _ownerEdit;
            }
        }

        List<Code> _typeEdit;
        public List<Code> TypeEdit
        {
            get
            {
                if (_typeEdit == null)
                    _typeEdit = AppContext.Instans.Codes.GetEditCodes(CodeTypeNames.order_type_by_cust).ToList();
                return _typeEdit;
            }
        }
    }
}
