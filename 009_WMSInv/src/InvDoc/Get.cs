/*
 * Declares class Get, which has no members and so holds no state or behavior.
 */
using WMS.Inv.Query;
using Calmerio.Model;

namespace WMS.Inv.InvDoc
{
    public class Get
    {

    }
}
