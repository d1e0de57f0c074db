/*
 * Task is the display row for a task: it extends TaskCore with type, creator, status and blocking
 * names, the inventory item's codes, name, spec, unit and origin, the owner's id and name, and a
 * full-case size. Its selection flag follows the TaskStatus rule that only unsent tasks may be
 * sent or cancelled, and fcl_pack_qty turns qty into a count of full cases using fcl_qty.
 */
namespace WMS.ASRS {
    public class Task: TaskCore {
        /// <summary>
        /// Backing field so the setter below can refuse changes.
        /// </summary>
        private bool _is_selected;
        public bool is_selected {
            get => _is_selected; set {
                // Writes take effect only while status_id is 0 (TaskStatus.None); for any other
                // status the assignment is ignored and the flag keeps its current value.
                if(status_id == 0)
                    _is_selected = value;
            }
        }
        public string task_type_name { get; set; }
        public string created_user {

            get; set;
        }
        public string status {
            get; set;
        }
        public int blocked_type {
            get; set;
        }
        public string inv_manu {
            get; set;
        }
        public string inv_origin {
            get; set;
        }
        public string blocked_type_name {
            get; set;
        }
        public string bat_code {
            get; set;
        }
        public string lot_no {
            get; set;
        }
        public string inv_code {
            get; set;
        }
        public string approval_no { get; set; }
        public string inv_barcode {
            get; set;
        }
        public string inv_asst_code {
            get; set;
        }
        public string inv_name {
            get; set;
        }

        public bool is_cm {
            get; set;
        }
        public string oname {
            get; set;
        }
        public int oid {
            get; set;
        }
        public string dose_name {
            get; set;
        }
        public string inv_spec {
            get; set;
        }
        public string inv_unit_name {
            get; set;
        }
        public string inv_mah {
            get; set;
        }
        public int fcl_qty {
            get; set;
        }
        public decimal fcl_pack_qty
        {
            get
            {
                // Zero fcl_qty gives 0 rather than a division by zero; qty 48 with fcl_qty 24
                // gives 2.
                return fcl_qty == 0 ? 0 : qty / fcl_qty;
            }
        }
    }
}
