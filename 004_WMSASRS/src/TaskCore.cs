/*
 * TaskCore is the stored task record: one row ties a pallet, seat and ports to an inventory item,
 * quantity, source bill and execution result. It implements IASRSPort, which exposes dir, is_all
 * and seat_id read-only but lets from_port and to_port be set, so port routing code can change
 * only the ports through that interface. TaskCreate feeds these rows, IDeviceDal.CreateTasks,
 * GetTasks and CloseTasks persist them, and Task adds display fields on top. TypeDict supplies the
 * display name for a task_type code.
 */
using System;
using System.Collections.Generic;

namespace WMS.ASRS {
    /// <summary>
    /// Port view of a task: direction, whole-pallet flag and seat are read-only here, while both
    /// ports can be assigned.
    /// </summary>
    public interface IASRSPort {
        int dir { get; }
        bool is_all { get; }
        string seat_id { get; }
        string from_port { get; set; }
        string to_port { get; set; }
    }
    public class TaskCore: IASRSPort {
        /// <summary>
        /// Static, so one dictionary is shared by every instance. It holds seven codes; ManualIn
        /// (19), ManualOutAll (29) and None (0) are absent, so indexing with them throws
        /// KeyNotFoundException and TryGetValue is needed for those types.
        /// </summary>
        public static Dictionary<int, string> TypeDict = new Dictionary<int, string> {
            { (int)TaskType.PWIn, "普通入库" },
            { (int)TaskType.MVIn, "移库入库" },
            { (int)TaskType.PKOutAll, "整托出库" },
            { (int)TaskType.PKOut, "整件出库" },
            { (int)TaskType.MVOutAll, "清托移出" },
            { (int)TaskType.MVOut, "整件移出" },
            { (int)TaskType.Check, "循环盘点" }
        };
        public string id {
            get; set;
        }
        /// <summary>
        /// Integer code of a TaskType value, the key used with TypeDict.
        /// </summary>
        public int task_type {
            get; set;
        }
        public string src_id {
            get; set;
        }
        public string src_bill_type_name {
            get; set;
        }
        public string partner_name {
            get; set;
        }
        public string bill_code {
            get; set;
        }
        public DateTime created_at {
            get; set;
        }
        public string tag_id {
            get; set;
        }
        public int created_by {
            get; set;
        }
        /// <summary>
        /// 0 (TaskStatus.None) marks a task not yet sent, the only state that may be sent or
        /// cancelled.
        /// </summary>
        public int status_id {
            get; set;
        }
        public string pal_id {
            get; set;
        }
        public string seat_id {
            get; set;
        }
        public string from_port {
            get; set;
        }
        public string to_port {
            get; set;
        }
        public string std_seat_id {
            get; set;
        }
        public int inv_id {
            get; set;
        }
        public string sku_id {
            get; set;
        }
        public decimal qty {
            get; set;
        }
        public int level {
            get; set;
        }
        public DateTime? exec_at {
            get; set;
        }
        public int? exec_by {
            get; set;
        }
        public string exec_user {
            get; set;
        }
        public int? exec_error_code {
            get; set;
        }
        public string exec_error {
            get; set;
        }
        public DateTime? checked_at {
            get; set;
        }
        public bool is_all {
            get; set;
        }
        public string note {
            get; set;
        }
        public string led_tx {
            get; set;
        }
        /// <summary>
        /// Read by DirName: 1 is inbound, -1 (TaskDir.OUT) outbound, and any other value is
        /// labelled as a stock check.
        /// </summary>
        public int dir { get; set; }
        public override string ToString() {
            // For dir -1, id T1, pallet P1 and seat S1 this gives 出库任务:T1,托盘:P1,货位S1, with no
            // comma before 货位.
            return string.Format("{0}任务:{1},托盘:{2},货位{3}", DirName(dir), id, pal_id, seat_id);
        }
        private string DirName(int dir) {
            // Values other than 1 and -1, including 0, fall through to 盘点.
            return dir == 1 ? "入库" : (dir == -1 ? "出库" : "盘点");
        }
    }
}
