/*
 * Declares an empty internal class with no members.
 */
namespace Calmerio.RTP
{
    class RtpOutPut
    {
    }
}
