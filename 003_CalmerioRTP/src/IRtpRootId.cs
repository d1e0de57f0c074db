/*
 * Extends the inventory key with read-only rtp_did and rtp_mid, which the view model copies onto
 * each added item.
 */
namespace Calmerio.RTP
{
    public interface IRtpRootId:IRtpInvKey
    {
        string rtp_did { get; }
        string rtp_mid { get; }

        



    }
}
