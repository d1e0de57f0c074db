/*
 * Declares a contract exposing a settable code string and an integer rate.
 */
namespace Calmerio.RTP
{
    public interface IRtpBase
    {
        string code { get; set; }
        int rate { get; set; }

       

    }
}
