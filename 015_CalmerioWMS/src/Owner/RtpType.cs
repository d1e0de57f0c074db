/*
 * Two enumeration values, FDA and Http, each on its own single bit.
 */
namespace Calmerio.WMS.Owner
{
    public enum RtpType
    {
        FDA=0x0001, 
        Http=0x0002 
    }

}
