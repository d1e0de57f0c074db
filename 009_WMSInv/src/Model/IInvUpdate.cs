/*
 * Describes one change for IInvService.UpdateInvs: the target id, the new barcode, fcl_qty,
 * fcl_size and fcl_weight, with actions naming which change applies.
 */
namespace WMS.Inv.Model
{
    public interface IInvUpdate
    {
        int id { get; set; }

        string barcode { get; set; }

        int fcl_qty { get; set; }

        decimal fcl_size { get; set; }


        decimal fcl_weight { get; set; }

        InvUpdateAction actions { get; set; }

        string note { get; set; }
    }
}

namespace WMS.Inv
{
    /// <summary>
    /// Values run from 1 to 4 and are not powers of two, so they cannot be combined as flags; 3 is
    /// Size, not Barcode plus FclQty.
    /// </summary>
    public enum InvUpdateAction
    {
        Barcode = 1,
        FclQty = 2,
        Size,
        Weight
    }
}
