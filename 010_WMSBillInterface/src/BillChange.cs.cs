/*
 * Declares an empty public class with no members or behavior.
 */
namespace WMS.Bill.Interface
{
    public class BillChange
    {

    }
}
