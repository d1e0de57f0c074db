/*
 * Models for querying storage seats, with stock rows that derive a pack count from qty and the
 * inherited fcl_qty.
 */
using WMS.Inv;

namespace WMS.ASRS.Interface.Model {

    public class ASRSSeatQuery {
        public int oid { get; set; }
        public int is_stop { get; set; }
        public string key { get; set; }

    }

    public class ASRSSeat: InvModel {
        public decimal qty { get; set; }
        public decimal fcl_pack_qty {
            get {
                // Returns 0 when fcl_qty is 0 rather than dividing; qty 25 with fcl_qty 10 gives
                // 2.5.
                return fcl_qty == 0 ? 0 : qty /fcl_qty;
            }
        }
    }
}
