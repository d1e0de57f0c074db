/*
 * Extends the id key with eid, lot number and a read-only inventory name.
 */
namespace Calmerio.RTP
{
    public interface IRtpInvKey:IRtpIdKey
    {
        string eid { get; set; }
        string rtp_inv_name { get; }
        string lot_no { get; set; }
        




    }

    
}
