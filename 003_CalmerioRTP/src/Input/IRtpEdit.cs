/*
 * Declares a single BeginEdit operation that takes a root record.
 */
namespace Calmerio.RTP.Input
{
    public interface IRtpEdit
    {
        void BeginEdit(IRtpRoot root);


    }
}
