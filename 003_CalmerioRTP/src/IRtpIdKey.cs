/*
 * Declares the shared item key: a settable oid and a read-only rtp_type.
 */
namespace Calmerio.RTP
{
    public interface IRtpIdKey
    {
        int oid { get; set; }

        int rtp_type { get; }

        



    }
}
