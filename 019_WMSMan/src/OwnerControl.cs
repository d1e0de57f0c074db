using System.Linq;

namespace WMS.Man
{
    /// <summary>
    /// The owner (货主) selection of the query screens: it is offered only when the system holds
    /// more than one owner.
    /// </summary>
    public class OwnerControl
    {
        public bool IsEnabled
        {
            get
            {
                var codes = AppContext.Instans.Codes;
                return codes != null && codes.Owners != null && codes.Owners.Count() > 1;
            }
        }
    }
}
