// The pick-task screen's data types: the rest of a waiting order (Pickable), the delivery lines'
// release rules, the packing sequences and their resets, and the move and B2C pick types.
#pragma warning disable 1591

namespace Smart.Data.WMS {
    
    /// <summary>
    /// The rest of a waiting order as the pick-task screen lists it: owner, line, type, size,
    /// amount, its last post error, its status (0 waiting, 1 on a pick task, -1 aborted) and task.
    /// </summary>
    public partial class Pickable {
        
        private bool IsErrorField;
        
        private bool IsErrorFieldSpecified;
        
        private string LastErrorField;
        
        private string bill_type_nameField;
        
        private string contract_byField;
        
        private System.DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private decimal d_amtField;
        
        private bool d_amtFieldSpecified;
        
        private decimal d_weightField;
        
        private bool d_weightFieldSpecified;
        
        private string delivery_wayField;
        
        private bool is_add_billField;
        
        private bool is_add_billFieldSpecified;
        
        private string line_nameField;
        
        private int line_sortField;
        
        private bool line_sortFieldSpecified;
        
        private string noteField;
        
        private string onameField;
        
        private int overlap_countField;
        
        private bool overlap_countFieldSpecified;
        
        private decimal pack_countField;
        
        private bool pack_countFieldSpecified;
        
        private string pick_task_idField;
        
        private int rsz_idField;
        
        private bool rsz_idFieldSpecified;
        
        private decimal size_dField;
        
        private bool size_dFieldSpecified;
        
        private int status_idField;
        
        private bool status_idFieldSpecified;
        
        private decimal sum_qtyField;
        
        private bool sum_qtyFieldSpecified;
        
        /// <remarks/>
        public bool IsError {
            get {
                return this.IsErrorField;
            }
            set {
                this.IsErrorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsErrorSpecified {
            get {
                return this.IsErrorFieldSpecified;
            }
            set {
                this.IsErrorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LastError {
            get {
                return this.LastErrorField;
            }
            set {
                this.LastErrorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string bill_type_name {
            get {
                return this.bill_type_nameField;
            }
            set {
                this.bill_type_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string contract_by {
            get {
                return this.contract_byField;
            }
            set {
                this.contract_byField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool created_atSpecified {
            get {
                return this.created_atFieldSpecified;
            }
            set {
                this.created_atFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal d_amt {
            get {
                return this.d_amtField;
            }
            set {
                this.d_amtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool d_amtSpecified {
            get {
                return this.d_amtFieldSpecified;
            }
            set {
                this.d_amtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal d_weight {
            get {
                return this.d_weightField;
            }
            set {
                this.d_weightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool d_weightSpecified {
            get {
                return this.d_weightFieldSpecified;
            }
            set {
                this.d_weightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string delivery_way {
            get {
                return this.delivery_wayField;
            }
            set {
                this.delivery_wayField = value;
            }
        }
        
        /// <remarks/>
        public bool is_add_bill {
            get {
                return this.is_add_billField;
            }
            set {
                this.is_add_billField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_add_billSpecified {
            get {
                return this.is_add_billFieldSpecified;
            }
            set {
                this.is_add_billFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string line_name {
            get {
                return this.line_nameField;
            }
            set {
                this.line_nameField = value;
            }
        }
        
        /// <remarks/>
        public int line_sort {
            get {
                return this.line_sortField;
            }
            set {
                this.line_sortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool line_sortSpecified {
            get {
                return this.line_sortFieldSpecified;
            }
            set {
                this.line_sortFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string oname {
            get {
                return this.onameField;
            }
            set {
                this.onameField = value;
            }
        }
        
        /// <remarks/>
        public int overlap_count {
            get {
                return this.overlap_countField;
            }
            set {
                this.overlap_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overlap_countSpecified {
            get {
                return this.overlap_countFieldSpecified;
            }
            set {
                this.overlap_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal pack_count {
            get {
                return this.pack_countField;
            }
            set {
                this.pack_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_countSpecified {
            get {
                return this.pack_countFieldSpecified;
            }
            set {
                this.pack_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pick_task_id {
            get {
                return this.pick_task_idField;
            }
            set {
                this.pick_task_idField = value;
            }
        }
        
        /// <remarks/>
        public int rsz_id {
            get {
                return this.rsz_idField;
            }
            set {
                this.rsz_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rsz_idSpecified {
            get {
                return this.rsz_idFieldSpecified;
            }
            set {
                this.rsz_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal size_d {
            get {
                return this.size_dField;
            }
            set {
                this.size_dField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool size_dSpecified {
            get {
                return this.size_dFieldSpecified;
            }
            set {
                this.size_dFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int status_id {
            get {
                return this.status_idField;
            }
            set {
                this.status_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool status_idSpecified {
            get {
                return this.status_idFieldSpecified;
            }
            set {
                this.status_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal sum_qty {
            get {
                return this.sum_qtyField;
            }
            set {
                this.sum_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sum_qtySpecified {
            get {
                return this.sum_qtyFieldSpecified;
            }
            set {
                this.sum_qtyFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Ticked in the pick-task screen's bill grid: the bills that the next task takes. Kept on
        /// the client only.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Checked { get; set; }
    }
    
    /// <summary>
    /// A delivery line's release rule: the line's orders wait in its pick queue while picking is
    /// stopped, outside the picking hours, younger than order_time_mini minutes, or until the line
    /// holds order_count orders, item_count lines or order_amt amount (or its oldest order has
    /// waited order_time_max minutes).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.PickTask.Model")]
    public partial class PickLine : Calmerio.Model.IDataSpecified {
        
        private string idField;
        
        private bool is_stop_pickField;
        
        private bool is_stop_pickFieldSpecified;
        
        private int pick_start_hourField;
        
        private bool pick_start_hourFieldSpecified;
        
        private int pick_end_hourField;
        
        private bool pick_end_hourFieldSpecified;
        
        private int item_countField;
        
        private bool item_countFieldSpecified;
        
        private decimal order_amtField;
        
        private bool order_amtFieldSpecified;
        
        private int order_countField;
        
        private bool order_countFieldSpecified;
        
        private int order_time_miniField;
        
        private bool order_time_miniFieldSpecified;
        
        private int order_time_maxField;
        
        private bool order_time_maxFieldSpecified;
        
        public PickLine() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public bool is_stop_pick {
            get {
                return this.is_stop_pickField;
            }
            set {
                this.is_stop_pickField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_stop_pickSpecified {
            get {
                return this.is_stop_pickFieldSpecified;
            }
            set {
                this.is_stop_pickFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int pick_start_hour {
            get {
                return this.pick_start_hourField;
            }
            set {
                this.pick_start_hourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pick_start_hourSpecified {
            get {
                return this.pick_start_hourFieldSpecified;
            }
            set {
                this.pick_start_hourFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int pick_end_hour {
            get {
                return this.pick_end_hourField;
            }
            set {
                this.pick_end_hourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pick_end_hourSpecified {
            get {
                return this.pick_end_hourFieldSpecified;
            }
            set {
                this.pick_end_hourFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int item_count {
            get {
                return this.item_countField;
            }
            set {
                this.item_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool item_countSpecified {
            get {
                return this.item_countFieldSpecified;
            }
            set {
                this.item_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal order_amt {
            get {
                return this.order_amtField;
            }
            set {
                this.order_amtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool order_amtSpecified {
            get {
                return this.order_amtFieldSpecified;
            }
            set {
                this.order_amtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int order_count {
            get {
                return this.order_countField;
            }
            set {
                this.order_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool order_countSpecified {
            get {
                return this.order_countFieldSpecified;
            }
            set {
                this.order_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int order_time_mini {
            get {
                return this.order_time_miniField;
            }
            set {
                this.order_time_miniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool order_time_miniSpecified {
            get {
                return this.order_time_miniFieldSpecified;
            }
            set {
                this.order_time_miniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int order_time_max {
            get {
                return this.order_time_maxField;
            }
            set {
                this.order_time_maxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool order_time_maxSpecified {
            get {
                return this.order_time_maxFieldSpecified;
            }
            set {
                this.order_time_maxFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// A line's packing sequence: the last number given to a pack of the line, and its limit.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Review.Model")]
    public partial class PackSort : Calmerio.Model.IDataSpecified {
        
        private string idField;
        
        private int max_pack_sortField;
        
        private bool max_pack_sortFieldSpecified;
        
        private int pack_sortField;
        
        private bool pack_sortFieldSpecified;
        
        private System.DateTime updated_atField;
        
        private bool updated_atFieldSpecified;
        
        public PackSort() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public int max_pack_sort {
            get {
                return this.max_pack_sortField;
            }
            set {
                this.max_pack_sortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool max_pack_sortSpecified {
            get {
                return this.max_pack_sortFieldSpecified;
            }
            set {
                this.max_pack_sortFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int pack_sort {
            get {
                return this.pack_sortField;
            }
            set {
                this.pack_sortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_sortSpecified {
            get {
                return this.pack_sortFieldSpecified;
            }
            set {
                this.pack_sortFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime updated_at {
            get {
                return this.updated_atField;
            }
            set {
                this.updated_atField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updated_atSpecified {
            get {
                return this.updated_atFieldSpecified;
            }
            set {
                this.updated_atFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// A reset of a line's packing sequence: who reset it, when, and the number it had reached.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Review.Model")]
    public partial class PackSortLog : Calmerio.Model.IDataSpecified {
        
        private System.DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private int created_byField;
        
        private bool created_byFieldSpecified;
        
        private string created_by_nameField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private int pack_sortField;
        
        private bool pack_sortFieldSpecified;
        
        private string pack_sort_idField;
        
        public PackSortLog() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        public System.DateTime created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool created_atSpecified {
            get {
                return this.created_atFieldSpecified;
            }
            set {
                this.created_atFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int created_by {
            get {
                return this.created_byField;
            }
            set {
                this.created_byField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool created_bySpecified {
            get {
                return this.created_byFieldSpecified;
            }
            set {
                this.created_byFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string created_by_name {
            get {
                return this.created_by_nameField;
            }
            set {
                this.created_by_nameField = value;
            }
        }
        
        /// <remarks/>
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int pack_sort {
            get {
                return this.pack_sortField;
            }
            set {
                this.pack_sortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_sortSpecified {
            get {
                return this.pack_sortFieldSpecified;
            }
            set {
                this.pack_sortFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pack_sort_id {
            get {
                return this.pack_sort_idField;
            }
            set {
                this.pack_sort_idField = value;
            }
        }
    }
    
    /// <summary>
    /// The move types (move_type_id) that the client tells apart.
    /// </summary>
    public enum MoveTypes
    {
        /// <summary>
        /// B2C 出库任务（多订单模式）
        /// </summary>
        B2COut = 23,
    }

    /// <summary>
    /// How a B2C pick task is picked (b2c_pick_flag), with the values of B2CPickFlag.
    /// </summary>
    public enum EnmB2CPickTaskType
    {
        频繁小品种_单拼 = 1,
        大规格_混拼 = 2,
        频繁小品种_混拼 = 3,
    }
}
