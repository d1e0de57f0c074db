/*
 * Carries one settable boolean option, IsCanLess, with no behaviour of its own.
 */
namespace Calmerio.RTP.Input
{
    public class InputConfig
    {
        public bool IsCanLess { get; set; }
    }
}
