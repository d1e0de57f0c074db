using System.Collections.Generic;
using System.Linq;
using Smart.Data.WMS;

namespace Smart.Data.ViewModel
{
    /// <summary>
    /// Base of each screen's code lists (the CodeVM that its query controls bind their choices to);
    /// each screen's own CodeVM adds the lists it shows.
    /// </summary>
    public class CodeVM
    {
        private List<Code> _owners;

        /// <summary>
        /// The owners, after 所有 (-100), for an owner filter; loaded on first read.
        /// </summary>
        public List<Code> Owners
        {
            get
            {
                if (_owners == null)
                    _owners = AppContext.Instans.Codes.GetCodes(CodeTypeNames.owner).ToList();
                return _owners;
            }
        }
    }
}
