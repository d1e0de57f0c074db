/*
 * Declares the item lookup that the input view model calls to expand a scanned code into order
 * items. The client variant adds PostI and GetI.
 */
using System.Linq;
using Calmerio.Model;

namespace Calmerio.RTP
{
    public interface IRtpDal
    {
        RtpOrderItemGO Lookup(RtpOrderItem o);

    }

    public interface IRtpDalClient : IRtpDal
    {
        RtpOrderItemPM PostI(RtpOrderItemPM o);
        RtpOrderItemGO GetI(RtpOrderItem o);
    }
}
