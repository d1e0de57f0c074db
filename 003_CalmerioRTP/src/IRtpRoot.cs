/*
 * Adds a move type, a required quantity rtp_qty and a newness flag to the root identity.
 */
namespace Calmerio.RTP
{
    public interface IRtpRoot:IRtpRootId
    {

        int move_type_id { get; }
        int rtp_qty { get; }
        bool is_rtp_new { get; }

    }
}
