#pragma warning disable 1591

namespace Smart.Data.WMS {
    using System;
    
    /// <summary>
    /// Picking: the order and line queries, hot-item plans (爆款) and their wave tasks, pickers and
    /// aisles, third-party orders, the conveyor totes and the mini-scanner records.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Pick.Order.Model")]
    public partial class PickOrderQuery : OrderQuery, Calmerio.Model.IDataSpecified {
        
        private bool is_b2cField;
        
        private bool is_b2cFieldSpecified;
        
        public PickOrderQuery() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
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
    }
    
    /// <summary>
    /// The lines of the orders of a wave order (rtask_id).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Pick.Order.Model")]
    public partial class PickOrderItemQuery : OrderItemQuery, Calmerio.Model.IDataSpecified {
        
        private string rtask_idField;
        
        public PickOrderItemQuery() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string rtask_id {
            get {
                return this.rtask_idField;
            }
            set {
                this.rtask_idField = value;
            }
        }
    }
    
    /// <summary>
    /// Unplanned online orders grouped by their hot key; only groups with at least min_order_count
    /// orders.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Pick.Order.Model")]
    public partial class PickOrderGroupByHotKeyQuery : Calmerio.Model.IDataSpecified {
        
        private int min_order_countField;
        
        private bool min_order_countFieldSpecified;
        
        private int oidField;
        
        private bool oidFieldSpecified;
        
        public PickOrderGroupByHotKeyQuery() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        public int min_order_count {
            get {
                return this.min_order_countField;
            }
            set {
                this.min_order_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool min_order_countSpecified {
            get {
                return this.min_order_countFieldSpecified;
            }
            set {
                this.min_order_countFieldSpecified = value;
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
    }
    
    /// <summary>
    /// A hot-item plan (爆款计划): orders of the same items picked as one wave. Its composition (Param)
    /// travels as XML in config.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Pick.HotPlan.Model")]
    public partial class PickHotPlan : Calmerio.Model.NotifiableObject, Calmerio.Model.IDataSpecified, Calmerio.Model.IOrderStatus {
        
        private string configField;
        
        private DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private string created_userField;
        
        private string full_nameField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private int oidField;
        
        private bool oidFieldSpecified;
        
        private string onameField;
        
        private string order_typeField;
        
        private int order_type_idField;
        
        private bool order_type_idFieldSpecified;
        
        private int pack_countField;
        
        private bool pack_countFieldSpecified;
        
        private string statusField;
        
        private int status_idField;
        
        private bool status_idFieldSpecified;
        
        private System.Nullable<DateTime> updated_atField;
        
        private bool updated_atFieldSpecified;
        
        private string updated_userField;
        
        public PickHotPlan() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
        
        /// <remarks/>
        public DateTime created_at {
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
        public string created_user {
            get {
                return this.created_userField;
            }
            set {
                this.created_userField = value;
            }
        }
        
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
        public string oname {
            get {
                return this.onameField;
            }
            set {
                this.onameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string order_type {
            get {
                return this.order_typeField;
            }
            set {
                this.order_typeField = value;
            }
        }
        
        /// <remarks/>
        public int order_type_id {
            get {
                return this.order_type_idField;
            }
            set {
                this.order_type_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool order_type_idSpecified {
            get {
                return this.order_type_idFieldSpecified;
            }
            set {
                this.order_type_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int pack_count {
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
        public System.Nullable<DateTime> updated_at {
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string updated_user {
            get {
                return this.updated_userField;
            }
            set {
                this.updated_userField = value;
            }
        }
        
        private Calmerio.WMS.PickHotPlanParam _param;
        
        /// <summary>
        /// The plan's composition, read from config the first time; a set stores a copy, so plans
        /// copied with Objects.Assign2 do not share their items.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Calmerio.WMS.PickHotPlanParam Param {
            get {
                if (_param == null)
                    _param = string.IsNullOrEmpty(config) ? new Calmerio.WMS.PickHotPlanParam()
                        : Calmerio.Helper.Compress.StrToObject<Calmerio.WMS.PickHotPlanParam>(config);
                return _param;
            }
            set { _param = value == null ? null : Calmerio.Helper.Compress.StrToObject<Calmerio.WMS.PickHotPlanParam>(Calmerio.Helper.Compress.ObjectToStr(value)); }
        }
        
        /// <summary>
        /// Writes Param back into config before the plan is saved.
        /// </summary>
        public void WriteConfig() {
            if (_param != null) config = Calmerio.Helper.Compress.ObjectToStr(_param);
        }
        
        /// <summary>
        /// Tells bound controls that every value may have changed.
        /// </summary>
        public void NotifyChange() {
            OnPropertyChanged(string.Empty);
        }
    }
    
    /// <summary>
    /// The plan filters; -100 means "all".
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Pick.HotPlan.Model")]
    public partial class PickHotPlanQuery : Calmerio.Model.IDataSpecified {
        
        private int oidField;
        
        private bool oidFieldSpecified;
        
        private int order_type_idField;
        
        private bool order_type_idFieldSpecified;
        
        private int status_idField;
        
        private bool status_idFieldSpecified;
        
        public PickHotPlanQuery() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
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
        public int order_type_id {
            get {
                return this.order_type_idField;
            }
            set {
                this.order_type_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool order_type_idSpecified {
            get {
                return this.order_type_idFieldSpecified;
            }
            set {
                this.order_type_idFieldSpecified = value;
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
    
    /// <summary>
    /// A wave task of a hot-item plan, at one review seat.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Pick.HotPlan.Model")]
    public partial class PTask : Calmerio.Model.NotifiableObject, Calmerio.Model.IDataSpecified {
        
        private DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private int error_countField;
        
        private bool error_countFieldSpecified;
        
        private int hot_plan_idField;
        
        private bool hot_plan_idFieldSpecified;
        
        private string idField;
        
        private bool is_b2cField;
        
        private bool is_b2cFieldSpecified;
        
        private bool is_reviewedField;
        
        private bool is_reviewedFieldSpecified;
        
        private bool is_rf_pickField;
        
        private bool is_rf_pickFieldSpecified;
        
        private int item_countField;
        
        private bool item_countFieldSpecified;
        
        private string line_nameField;
        
        private string review_seatField;
        
        private string statusField;
        
        private int status_idField;
        
        private bool status_idFieldSpecified;
        
        public PTask() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        public DateTime created_at {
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
        public int error_count {
            get {
                return this.error_countField;
            }
            set {
                this.error_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool error_countSpecified {
            get {
                return this.error_countFieldSpecified;
            }
            set {
                this.error_countFieldSpecified = value;
            }
        }
        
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
        public bool is_reviewed {
            get {
                return this.is_reviewedField;
            }
            set {
                this.is_reviewedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_reviewedSpecified {
            get {
                return this.is_reviewedFieldSpecified;
            }
            set {
                this.is_reviewedFieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string review_seat {
            get {
                return this.review_seatField;
            }
            set {
                this.review_seatField = value;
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
        
        /// <summary>
        /// Tells bound controls, property by property, that every value may have changed: an empty
        /// name would make a BindingList reset, and a grid rebuild its rows amid a row change.
        /// </summary>
        public void NotifyChanged() {
            foreach (var p in GetType().GetProperties()) OnPropertyChanged(p.Name);
        }
    }
    
    /// <summary>
    /// Reviews every order of a wave task at once; the answer carries the task as it now is.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Pick.HotPlan.Model")]
    public partial class HotReviewPostParam : Calmerio.Model.IDataSpecified {
        
        private PTask ptaskField;
        
        private string ptask_idField;
        
        public HotReviewPostParam() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PTask ptask {
            get {
                return this.ptaskField;
            }
            set {
                this.ptaskField = value;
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
    }
    
    /// <summary>
    /// The review stations of a zone, with their free seats.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Review.ReviewMats")]
    public partial class ReviewMatLoadQuery : Calmerio.Model.IDataSpecified {
        
        private int rsz_idField;
        
        private bool rsz_idFieldSpecified;
        
        public ReviewMatLoadQuery() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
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
    }
    
    /// <summary>
    /// A pick task as created, with the review seat it went to.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.PickTask.Model")]
    public partial class PickTask : Calmerio.Model.IDataSpecified {
        
        private string idField;
        
        private string review_seat_idField;
        
        public PickTask() {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string review_seat_id {
            get {
                return this.review_seat_idField;
            }
            set {
                this.review_seat_idField = value;
            }
        }
    }
    
    /// <summary>
    /// An order that can be put on a pick task.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.PickTask.Model")]
    public partial class Pickable : Calmerio.Model.IDataSpecified {
        
        private string codeField;
        
        private int detail_countField;
        
        private bool detail_countFieldSpecified;
        
        private string idField;
        
        private bool is_high_gradeField;
        
        private bool is_high_gradeFieldSpecified;
        
        private int move_type_idField;
        
        private bool move_type_idFieldSpecified;
        
        private int oidField;
        
        private bool oidFieldSpecified;
        
        private string partner_nameField;
        
        private string partner_u_codeField;
        
        public Pickable() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public int detail_count {
            get {
                return this.detail_countField;
            }
            set {
                this.detail_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool detail_countSpecified {
            get {
                return this.detail_countFieldSpecified;
            }
            set {
                this.detail_countFieldSpecified = value;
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
        public bool is_high_grade {
            get {
                return this.is_high_gradeField;
            }
            set {
                this.is_high_gradeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_high_gradeSpecified {
            get {
                return this.is_high_gradeFieldSpecified;
            }
            set {
                this.is_high_gradeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int move_type_id {
            get {
                return this.move_type_idField;
            }
            set {
                this.move_type_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool move_type_idSpecified {
            get {
                return this.move_type_idFieldSpecified;
            }
            set {
                this.move_type_idFieldSpecified = value;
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
        public string partner_u_code {
            get {
                return this.partner_u_codeField;
            }
            set {
                this.partner_u_codeField = value;
            }
        }
    }
    
    /// <summary>
    /// A picker, signed in by fingerprint (mark_data) or RFID wristband (id_no).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Picker.Model")]
    public partial class Picker : Calmerio.Model.IDataSpecified {
        
        private string codeField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string id_noField;
        
        private string mark_dataField;
        
        private string nameField;
        
        public Picker() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string id_no {
            get {
                return this.id_noField;
            }
            set {
                this.id_noField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string mark_data {
            get {
                return this.mark_dataField;
            }
            set {
                this.mark_dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    /// <summary>
    /// A picker as the aisle screen lists it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Picker.Model")]
    public partial class PickerLookup : Calmerio.Model.IDataSpecified {
        
        private string codeField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string nameField;
        
        public PickerLookup() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    /// <summary>
    /// An aisle (巷道) with the pickers assigned to it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Picker.Model")]
    public partial class Route : Calmerio.Model.IDataSpecified {
        
        private RoutePicker[] pickersField;
        
        private string route_codeField;
        
        private int route_idField;
        
        private bool route_idFieldSpecified;
        
        public Route() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RoutePicker[] pickers {
            get {
                return this.pickersField;
            }
            set {
                this.pickersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string route_code {
            get {
                return this.route_codeField;
            }
            set {
                this.route_codeField = value;
            }
        }
        
        /// <remarks/>
        public int route_id {
            get {
                return this.route_idField;
            }
            set {
                this.route_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool route_idSpecified {
            get {
                return this.route_idFieldSpecified;
            }
            set {
                this.route_idFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// A picker assigned to an aisle.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Picker.Model")]
    public partial class RoutePicker : Calmerio.Model.IDataSpecified {
        
        private int created_byField;
        
        private bool created_byFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private int picked_byField;
        
        private bool picked_byFieldSpecified;
        
        private string pickerField;
        
        private int route_idField;
        
        private bool route_idFieldSpecified;
        
        public RoutePicker() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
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
        public int picked_by {
            get {
                return this.picked_byField;
            }
            set {
                this.picked_byField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool picked_bySpecified {
            get {
                return this.picked_byFieldSpecified;
            }
            set {
                this.picked_byFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string picker {
            get {
                return this.pickerField;
            }
            set {
                this.pickerField = value;
            }
        }
        
        /// <remarks/>
        public int route_id {
            get {
                return this.route_idField;
            }
            set {
                this.route_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool route_idSpecified {
            get {
                return this.route_idFieldSpecified;
            }
            set {
                this.route_idFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// The third-party (货权转移) order filters; -100 means "all".
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.TPL")]
    public partial class TPLOrderQuery : OrderQuery, Calmerio.Model.IDataSpecified {
        
        private bool is_rootField;
        
        private bool is_rootFieldSpecified;
        
        private int tpl_flag_rootField;
        
        private bool tpl_flag_rootFieldSpecified;
        
        private string trace_codeField;
        
        public TPLOrderQuery() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        public bool is_root {
            get {
                return this.is_rootField;
            }
            set {
                this.is_rootField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_rootSpecified {
            get {
                return this.is_rootFieldSpecified;
            }
            set {
                this.is_rootFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int tpl_flag_root {
            get {
                return this.tpl_flag_rootField;
            }
            set {
                this.tpl_flag_rootField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tpl_flag_rootSpecified {
            get {
                return this.tpl_flag_rootFieldSpecified;
            }
            set {
                this.tpl_flag_rootFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string trace_code {
            get {
                return this.trace_codeField;
            }
            set {
                this.trace_codeField = value;
            }
        }
    }
    
    /// <summary>
    /// The lines of the orders with one trace code.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.TPL")]
    public partial class TPLOrderItemQuery : OrderItemQuery, Calmerio.Model.IDataSpecified {
        
        private string trace_codeField;
        
        public TPLOrderItemQuery() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string trace_code {
            get {
                return this.trace_codeField;
            }
            set {
                this.trace_codeField = value;
            }
        }
    }
    
    /// <summary>
    /// One scan of a mini scanner: station (action_id), code, user and the scanner's number.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Device.MiniScaner")]
    public partial class MiniScannerItem : Calmerio.Model.IDataSpecified {
        
        private int action_idField;
        
        private bool action_idFieldSpecified;
        
        private string codeField;
        
        private DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private int created_byField;
        
        private bool created_byFieldSpecified;
        
        private int sortField;
        
        private bool sortFieldSpecified;
        
        public MiniScannerItem() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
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
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public DateTime created_at {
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
        public int sort {
            get {
                return this.sortField;
            }
            set {
                this.sortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sortSpecified {
            get {
                return this.sortFieldSpecified;
            }
            set {
                this.sortFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// The date range of the mini-scanner report.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Device.MiniScaner")]
    public partial class MiniScannerReportSumParam : DateTimeQueryParam, Calmerio.Model.IDataSpecified {
        
        public MiniScannerReportSumParam() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
    }
    
    /// <summary>
    /// A tote on the conveyor with the task it carries.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.CVR")]
    public partial class PPALQuery : PPALBase, Calmerio.Model.IDataSpecified {
        
        private string pick_task_idField;
        
        private string portField;
        
        public PPALQuery() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
    }
    
    /// <summary>
    /// A conveyor port: the task it holds and whether it may eject.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.CVR")]
    public partial class PCVRQuery : PCVRBeforeData, Calmerio.Model.IDataSpecified {
        
        private string port_statusField;
        
        public PCVRQuery() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string port_status {
            get {
                return this.port_statusField;
            }
            set {
                this.port_statusField = value;
            }
        }
    }
    
    /// <summary>
    /// An online order with its waybill (面单): the gateway's print data, the printer, and the error
    /// of the last try.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.B2C")]
    public partial class B2COrder : Calmerio.Model.IDataSpecified {
        
        private string errorField;
        
        private int error_typeField;
        
        private bool error_typeFieldSpecified;
        
        private string full_wp_codeField;
        
        private string idField;
        
        private string noteField;
        
        private string note_templateField;
        
        private int oidField;
        
        private bool oidFieldSpecified;
        
        private string order_idField;
        
        private string print_dataField;
        
        private string printer_nameField;
        
        private Calmerio.WMS.Config.GWType PrintGatWayField;
        
        private bool PrintGatWayFieldSpecified;
        
        private string sourceField;
        
        private string storeField;
        
        private string store_codeField;
        
        private string templateField;
        
        private string wb_idField;
        
        public B2COrder() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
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
        public int error_type {
            get {
                return this.error_typeField;
            }
            set {
                this.error_typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool error_typeSpecified {
            get {
                return this.error_typeFieldSpecified;
            }
            set {
                this.error_typeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string full_wp_code {
            get {
                return this.full_wp_codeField;
            }
            set {
                this.full_wp_codeField = value;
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
        public string note_template {
            get {
                return this.note_templateField;
            }
            set {
                this.note_templateField = value;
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
        public string order_id {
            get {
                return this.order_idField;
            }
            set {
                this.order_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string print_data {
            get {
                return this.print_dataField;
            }
            set {
                this.print_dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string printer_name {
            get {
                return this.printer_nameField;
            }
            set {
                this.printer_nameField = value;
            }
        }
        
        /// <remarks/>
        public Calmerio.WMS.Config.GWType PrintGatWay {
            get {
                return this.PrintGatWayField;
            }
            set {
                this.PrintGatWayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrintGatWaySpecified {
            get {
                return this.PrintGatWayFieldSpecified;
            }
            set {
                this.PrintGatWayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string store {
            get {
                return this.storeField;
            }
            set {
                this.storeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string store_code {
            get {
                return this.store_codeField;
            }
            set {
                this.store_codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string template {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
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
        
        private System.Collections.Generic.List<string> _wps = new System.Collections.Generic.List<string>();
        
        /// <summary>
        /// The waybill products of the order's gateway (from the owner config).
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Collections.Generic.List<string> WPS {
            get { return _wps; }
        }
        
        /// <summary>
        /// How often this client printed or reported the order.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int PrintTimes { get; set; }
        
        /// <summary>
        /// The sender address of the waybill product (from the owner config).
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Calmerio.WMS.Config.WayBillAddress SenderAddr { get; set; }
        
        /// <summary>
        /// The hot items of the plan, for the pick list.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Collections.Generic.List<Calmerio.WMS.PickHotPlanParamItem> HotItems { get; set; }
    }
    
    /// <summary>
    /// Asks the gateways for the waybills of these orders (or of a wave task); the answer carries
    /// the orders with their print data or error.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.B2C")]
    public partial class B2CPrintParam : B2CParam, Calmerio.Model.IDataSpecified {
        
        private B2COrder[] OrdersField;
        
        private string ptask_idField;
        
        public B2CPrintParam() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public B2COrder[] Orders {
            get {
                return this.OrdersField;
            }
            set {
                this.OrdersField = value;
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
    }
    
}
