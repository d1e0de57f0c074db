/*
 * Plain auto-property implementation of IInvUpdate.
 */
namespace WMS.Inv.Model
{
    public class InvUpdate : IInvUpdate
    {
        public int id { get; set; }

        public string barcode { get; set; }

        public int fcl_qty { get; set; }

        /// <summary>
        /// This defaults to 0, which matches no named InvUpdateAction member until a caller sets
        /// it.
        /// </summary>
        public InvUpdateAction actions { get; set; }

        public string note { get; set; }


        public decimal fcl_size { get; set; }

        public decimal fcl_weight { get; set; }
    }
}
