namespace Smart.Data.WMS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Pick.Order.Model")]
    public partial class PickOrderGroupByLineHotPlan : PickOrderGroupBy, Calmerio.Model.IDataSpecified, Calmerio.Model.IOrderStatus {
        
        private int hot_plan_idField;

        private bool hot_plan_idFieldSpecified;

        private bool is_b2cField;

        private bool is_b2cFieldSpecified;

        private bool is_rf_pickField;

        private bool is_rf_pickFieldSpecified;

        private bool is_vipField;

        private bool is_vipFieldSpecified;

        private string line_nameField;

        private int max_order_countField;

        private bool max_order_countFieldSpecified;

        private decimal pack_countField;

        private bool pack_countFieldSpecified;

        private int review_mat_idField;

        private bool review_mat_idFieldSpecified;

        private int rsz_idField;

        private bool rsz_idFieldSpecified;

        private string rsz_nameField;
        
        /// <remarks/>
        public int hot_plan_id {
            get {
                return this.hot_plan_idField;
            }
            set {
                this.hot_plan_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hot_plan_idSpecified {
            get {
                return this.hot_plan_idFieldSpecified;
            }
            set {
                this.hot_plan_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool is_b2c {
            get {
                return this.is_b2cField;
            }
            set {
                this.is_b2cField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_b2cSpecified {
            get {
                return this.is_b2cFieldSpecified;
            }
            set {
                this.is_b2cFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool is_rf_pick {
            get {
                return this.is_rf_pickField;
            }
            set {
                this.is_rf_pickField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_rf_pickSpecified {
            get {
                return this.is_rf_pickFieldSpecified;
            }
            set {
                this.is_rf_pickFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool is_vip {
            get {
                return this.is_vipField;
            }
            set {
                this.is_vipField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_vipSpecified {
            get {
                return this.is_vipFieldSpecified;
            }
            set {
                this.is_vipFieldSpecified = value;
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
        public int max_order_count {
            get {
                return this.max_order_countField;
            }
            set {
                this.max_order_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool max_order_countSpecified {
            get {
                return this.max_order_countFieldSpecified;
            }
            set {
                this.max_order_countFieldSpecified = value;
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
        public int review_mat_id {
            get {
                return this.review_mat_idField;
            }
            set {
                this.review_mat_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool review_mat_idSpecified {
            get {
                return this.review_mat_idFieldSpecified;
            }
            set {
                this.review_mat_idFieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string rsz_name {
            get {
                return this.rsz_nameField;
            }
            set {
                this.rsz_nameField = value;
            }
        }

        public PickOrderGroupByLineHotPlan() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified<PickOrderGroupByLineHotPlan>(this);
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PickOrderGroupByHotKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PickOrderGroupByLineHotPlan))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Pick.Order.Model")]
    public partial class PickOrderGroupBy {
        
        private System.DateTime max_dtField;
        
        private bool max_dtFieldSpecified;
        
        private System.DateTime min_dtField;
        
        private bool min_dtFieldSpecified;
        
        private int order_countField;
        
        private bool order_countFieldSpecified;
        
        private string statusField;
        
        private int status_idField;
        
        private bool status_idFieldSpecified;
        
        /// <remarks/>
        public System.DateTime max_dt {
            get {
                return this.max_dtField;
            }
            set {
                this.max_dtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool max_dtSpecified {
            get {
                return this.max_dtFieldSpecified;
            }
            set {
                this.max_dtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime min_dt {
            get {
                return this.min_dtField;
            }
            set {
                this.min_dtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool min_dtSpecified {
            get {
                return this.min_dtFieldSpecified;
            }
            set {
                this.min_dtFieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Pick.Order.Model")]
    public partial class PickOrderGroupByHotKey : PickOrderGroupBy {
        
        private string full_nameField;
        
        private string hot_keyField;
        
        private int item_countField;
        
        private bool item_countFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string full_name {
            get {
                return this.full_nameField;
            }
            set {
                this.full_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string hot_key {
            get {
                return this.hot_keyField;
            }
            set {
                this.hot_keyField = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Pick.Order.Model")]
    public partial class PickOrderGroupByLineHotPlanQuery : Calmerio.Model.IDataSpecified {
        
        private int hot_plan_idField;
        
        private bool hot_plan_idFieldSpecified;
        
        private int status_idField;
        
        private bool status_idFieldSpecified;
        
        /// <remarks/>
        public int hot_plan_id {
            get {
                return this.hot_plan_idField;
            }
            set {
                this.hot_plan_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hot_plan_idSpecified {
            get {
                return this.hot_plan_idFieldSpecified;
            }
            set {
                this.hot_plan_idFieldSpecified = value;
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

        public PickOrderGroupByLineHotPlanQuery() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified<PickOrderGroupByLineHotPlanQuery>(this);
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.PickTask.Model")]
    public partial class PTaskQuery : Calmerio.Model.IDataSpecified {
        
        private System.Nullable<int> hot_plan_idField;
        
        private bool hot_plan_idFieldSpecified;
        
        private string idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> hot_plan_id {
            get {
                return this.hot_plan_idField;
            }
            set {
                this.hot_plan_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hot_plan_idSpecified {
            get {
                return this.hot_plan_idFieldSpecified;
            }
            set {
                this.hot_plan_idFieldSpecified = value;
            }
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

        public PTaskQuery() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified<PTaskQuery>(this);
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Review.Model")]
    public partial class RTask : Calmerio.Model.IDataSpecified {
        
        private string addressField;
        
        private string cp_codeField;
        
        private System.DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private string errorField;
        
        private string idField;
        
        private int oidField;
        
        private bool oidFieldSpecified;
        
        private string order_codeField;

        private string order_code2Field;

        private string order_sourceField;

        private string partner_nameField;
        
        private int printed_countField;
        
        private bool printed_countFieldSpecified;

        private string ptask_idField;

        private string statusField;
        
        private int status_idField;
        
        private bool status_idFieldSpecified;
        
        private string telField;
        
        private string wb_idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cp_code {
            get {
                return this.cp_codeField;
            }
            set {
                this.cp_codeField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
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
        public int oid {
            get {
                return this.oidField;
            }
            set {
                this.oidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oidSpecified {
            get {
                return this.oidFieldSpecified;
            }
            set {
                this.oidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string order_code {
            get {
                return this.order_codeField;
            }
            set {
                this.order_codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string order_code2 {
            get {
                return this.order_code2Field;
            }
            set {
                this.order_code2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string order_source {
            get {
                return this.order_sourceField;
            }
            set {
                this.order_sourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner_name {
            get {
                return this.partner_nameField;
            }
            set {
                this.partner_nameField = value;
            }
        }
        
        /// <remarks/>
        public int printed_count {
            get {
                return this.printed_countField;
            }
            set {
                this.printed_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool printed_countSpecified {
            get {
                return this.printed_countFieldSpecified;
            }
            set {
                this.printed_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ptask_id {
            get {
                return this.ptask_idField;
            }
            set {
                this.ptask_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string tel {
            get {
                return this.telField;
            }
            set {
                this.telField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string wb_id {
            get {
                return this.wb_idField;
            }
            set {
                this.wb_idField = value;
            }
        }

        public RTask() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified<RTask>(this);
        }
        public bool is_error { get { return string.IsNullOrEmpty(error) == false; } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Review.Model")]
    public partial class RTaskQuery {
        
        private string idField;
        
        private string partner_nameField;
        
        private string ptask_idField;
        
        private System.Nullable<int> status_idField;
        
        private bool status_idFieldSpecified;
        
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner_name {
            get {
                return this.partner_nameField;
            }
            set {
                this.partner_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ptask_id {
            get {
                return this.ptask_idField;
            }
            set {
                this.ptask_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> status_id {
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Device.MiniScaner")]
    public partial class MiniScannerReportSum {
        
        private int r0Field;
        
        private bool r0FieldSpecified;
        
        private int r2Field;
        
        private bool r2FieldSpecified;
        
        private int r_1Field;
        
        private bool r_1FieldSpecified;
        
        private int r_2Field;
        
        private bool r_2FieldSpecified;
        
        private int r_20Field;
        
        private bool r_20FieldSpecified;
        
        private int r_3Field;
        
        private bool r_3FieldSpecified;
        
        private int action_idField;
        
        private bool action_idFieldSpecified;
        
        private string action_type_nameField;
        
        private System.DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private string created_by_nameField;
        
        private System.DateTime max_dtField;
        
        private bool max_dtFieldSpecified;
        
        private System.DateTime min_dtField;
        
        private bool min_dtFieldSpecified;
        
        /// <remarks/>
        public int R0 {
            get {
                return this.r0Field;
            }
            set {
                this.r0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool R0Specified {
            get {
                return this.r0FieldSpecified;
            }
            set {
                this.r0FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int R2 {
            get {
                return this.r2Field;
            }
            set {
                this.r2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool R2Specified {
            get {
                return this.r2FieldSpecified;
            }
            set {
                this.r2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int R_1 {
            get {
                return this.r_1Field;
            }
            set {
                this.r_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool R_1Specified {
            get {
                return this.r_1FieldSpecified;
            }
            set {
                this.r_1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int R_2 {
            get {
                return this.r_2Field;
            }
            set {
                this.r_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool R_2Specified {
            get {
                return this.r_2FieldSpecified;
            }
            set {
                this.r_2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int R_20 {
            get {
                return this.r_20Field;
            }
            set {
                this.r_20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool R_20Specified {
            get {
                return this.r_20FieldSpecified;
            }
            set {
                this.r_20FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int R_3 {
            get {
                return this.r_3Field;
            }
            set {
                this.r_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool R_3Specified {
            get {
                return this.r_3FieldSpecified;
            }
            set {
                this.r_3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int action_id {
            get {
                return this.action_idField;
            }
            set {
                this.action_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool action_idSpecified {
            get {
                return this.action_idFieldSpecified;
            }
            set {
                this.action_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string action_type_name {
            get {
                return this.action_type_nameField;
            }
            set {
                this.action_type_nameField = value;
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
        public System.DateTime max_dt {
            get {
                return this.max_dtField;
            }
            set {
                this.max_dtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool max_dtSpecified {
            get {
                return this.max_dtFieldSpecified;
            }
            set {
                this.max_dtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime min_dt {
            get {
                return this.min_dtField;
            }
            set {
                this.min_dtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool min_dtSpecified {
            get {
                return this.min_dtFieldSpecified;
            }
            set {
                this.min_dtFieldSpecified = value;
            }
        }
    }
}
