/*
 * Editable inventory row for stock in a seat or on a pallet, carrying direction, full-case flag,
 * quantities, batch texts and status.
 */
using WMS.Inv;

namespace WMS.ASRS {
    public class Move: EditableInvModel {
        public int inv_id {
            get; set;
        }
        public int dir {
            get; set;
        }
        public bool is_fcl {
            get; set;
        }
        public string seat_id {
            get; set;
        }
        public string pal_id {
            get; set;
        }
        public decimal qty {
            get; set;
        }
        public decimal picking_qty {
            get; set;
        }
        public string prod_tx {
            get; set;
        }
        public string expr_tx {
            get; set;
        }
        public int status_id {
            get; set;
        }
        public decimal checked_qty {
            get; set;
        }
        public decimal fcl_pack_qty {
            get {
                // Zero fcl_qty yields 0 instead of a division by zero; qty 30 with fcl_qty 12
                // gives 2.5.
                return fcl_qty ==0 ? 0 : qty/fcl_qty;
            }
        }
    }
}
