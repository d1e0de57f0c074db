/*
 * Lazily loads two code lists for selection controls from the shared application code table,
 * caching each on first read so later reads return the same list.
 */
using Smart.Data.ViewModel;
using Smart.Data.WMS;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Man.GSP.Maintain.SelectItems
{
    public class CodeVM:Smart.Data.ViewModel.CodeVM
    {
        private List<Code> _MaintainType;
        public List<Code> MaintainType
        {
            get
            {
                // Loaded once on first access; the cached list is not refreshed if the code table
                // changes afterwards.
                if (_MaintainType == null) _MaintainType =
                    AppContext.Instans.Codes.GetEditCodes(CodeTypeNames.maintain_type).ToList();
                return _MaintainType;
            }
        }
        private List<Code> _blockedType;
        public List<Code> BlockedType
        {
            get
            {
                if (_blockedType == null)
                    _blockedType = AppContext.Instans.Codes.GetCodes(CodeTypeNames.quality_status).ToList();
                return _blockedType;
            }
        }
    }
}
