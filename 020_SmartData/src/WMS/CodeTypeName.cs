/*
 * Defines string keys that name categories of codes, such as bill and pallet statuses, move types,
 * quality and maintenance categories, owners and warehouse task actions, along with a small task
 * bill type. Each key's value is spelled exactly like its field name. The fields are static but
 * neither const nor readonly, so callers read their values at run time.
 */
using System;

namespace Smart.Data.WMS
{
    /// <summary>
    /// Every member is a public static string whose value equals its own name, so adding a category
    /// means adding one more field of the same form.
    /// </summary>
    public static class CodeTypeNames
    {
        public static String bill_status = "bill_status";
        /// <summary>
        /// The three move type keys differ only by their numeric suffix and are separate
        /// categories.
        /// </summary>
        public static String move_type10 = "move_type10";
        public static String move_type20 = "move_type20";
        public static String move_type30 = "move_type30";
        public static String pal_status = "pal_status";
        public static String cvr_cmd_status = "cvr_cmd_status";
        public static String reject_reason = "reject_reason";
        public static String quality_status = "quality_status";
        public static String origin = "origin";
        public static String manu = "manu";
        public static String inv_dose = "inv_dose";
        public static String qc_file_type = "qc_file_type";
        public static String maintain_type = "maintain_type";
        public static String maintain_mtd = "maintain_mtd";
        public static String maintain_qc_result = "maintain_qc_result";
        public static String maintain_deal = "maintain_deal";
        public static String maintain_check_mtd = "maintain_check_mtd";
        public static String maintain_content = "maintain_content";
        public static String maintain_device = "maintain_device";
        public static String maintain_env = "maintain_env";
        public static String req_change_action = "req_change_action";
        public static String result_id = "result_id";
        public static String rec_check_type = "rec_check_type";
        public static String erp_qty_diff = "erp_qty_diff";
        public static String owner = "owner";
        public static String asrs_task = "asrs_task";
        public static String asrs_task_action = "asrs_task_action";
        public static String stock_dir = "stock_dir";
        public static String key_seek_mode = "key_seek_mode";
        public static String wms_inv_action = "wms_inv_action";
        public static String loading_task_status = "loading_task_status";
        public static String order_type_by_cust = "order_type_by_cust";
        public static String comm_exists = "comm_exists";
        public static String comm_accord = "comm_accord";
        public static String rec_qc_result = "rec_qc_result";
        public static String seat_unid = "seat_unid";
        public static String tpl_flag = "tpl_flag";
        public static String tpl_flag_root = "tpl_flag_root";
        public static String mini_scanner_action = "mini_scanner_action";
    }

    /// <summary>
    /// Carries only a bill code, with no other state or behavior.
    /// </summary>
    public class TaskBill
    {
        public String Code { get; set; }
    }
}
