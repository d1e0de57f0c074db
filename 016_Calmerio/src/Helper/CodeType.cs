/*
 * Numbers the kinds of code or identifier from 0 for unknown through 10. The explicit integer
 * values keep stored numbers meaning the same member.
 */
using Calmerio.Model;

namespace Calmerio.Helper
{
    public enum CodeType : int
    {
        Unknow = 0,
        StdCode = 1,
        BarCode = 2,
        FDACode = 3,
        BatCode = 4,
        ApprovalCode = 5,
        AsstCode = 6,
        Id = 7,
        Name = 8,
        CMAsstCode = 9,
        RTP = 10
    }
}
