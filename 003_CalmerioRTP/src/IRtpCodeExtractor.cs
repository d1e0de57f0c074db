/*
 * Declares one operation that takes a query object and returns nothing.
 */
namespace Calmerio.RTP
{
    public interface IRtpCodeExtractor
    {
        void Extract(IRtpQuery q);
    }
}
