/*
 * Declares class Save, which has no members and so holds no state or behavior.
 */
namespace WMS.Inv.InvDoc
{
    public class Save
    {

    }
}
