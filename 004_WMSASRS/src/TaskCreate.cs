/*
 * Input to IASRSService.CreateInTask and CreateOutTask, naming task type, seat, pallet, inventory
 * item, quantity and source bill; TaskType here is the enum, while TaskCore.task_type holds its
 * integer.
 */
namespace WMS.ASRS {
    public class TaskCreate {
        public TaskType TaskType { get; set; }
        public string seat_id { get; set; }
        public decimal qty { get; set; }
        public int inv_id { get; set; }
        public string sku_id { get; set; }
        public string pal_id { get; set; }
        public int rsz_id { get; set; }
        public string src_id { get; set; }
        public string src_bill_type_name { get; set; }
        public string src_parnter_name { get; set; }
        public string src_bill_code { get; set; }
        public bool is_manual { get; set; }
    }
}
