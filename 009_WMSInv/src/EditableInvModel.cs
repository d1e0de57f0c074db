/*
 * Inventory item record holding identification, lot, manufacturer, blocking and packing fields. It
 * has exactly the same properties as InvModel but derives from EditableObject, so the two map
 * field by field.
 */
using Calmerio.Model;

namespace WMS.Inv
{
    public class EditableInvModel : EditableObject
    {
        /// <summary>
        /// The numeric code sits beside blocked_type_name, and nothing here keeps the two in step.
        /// </summary>
        public int blocked_type { get; set; }

        public string inv_manu { get; set; }

        public string inv_origin { get; set; }


        public string blocked_type_name { get; set; }

        public string bat_code { get; set; }

        public string lot_no { get; set; }

        public string inv_code { get; set; }

        public string approval_no { get; set; }

        public string inv_barcode { get; set; }

        public string inv_asst_code { get; set; }

        public string inv_name { get; set; }

        public bool is_cm { get; set; }

        public string oname { get; set; }

        public int oid { get; set; }

        public string dose_name { get; set; }

        public string inv_spec { get; set; }

        public string inv_unit_name { get; set; }

        public string inv_mah { get; set; }

        public int fcl_qty { get; set; }
    }
}
