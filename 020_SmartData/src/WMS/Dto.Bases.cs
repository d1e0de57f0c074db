#pragma warning disable 1591

namespace Smart.Data.WMS {
    using System;
    
    /// <summary>
    /// Base types of the service's data contracts that the proxy names in its XmlInclude list:
    /// parameter and query bases, the conveyor bases and the print bases.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateTimeQueryParam))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public partial class ParamBase {
    }
    
    /// <summary>
    /// A query over a date range; starts with the last seven days.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MiniScannerReportSumParam))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public partial class DateTimeQueryParam : ParamBase, Calmerio.Model.IQueryDate, Calmerio.Model.IDataSpecified {
        
        private DateTime max_dtField;
        
        private bool max_dtFieldSpecified;
        
        private DateTime min_dtField;
        
        private bool min_dtFieldSpecified;
        
        public DateTimeQueryParam() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
            Calmerio.Model.IQueryDateHelper.Init(this);
        }
        
        /// <remarks/>
        public DateTime max_dt {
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
        public DateTime min_dt {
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
    
    /// <summary>
    /// The filters shared by the order queries; -100 means "all".
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PickOrderQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPLOrderQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecOrderQuery))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public partial class OrderQuery : DateTimeQueryParam, Calmerio.Model.IDataSpecified {
        
        private int move_type_idField;
        
        private bool move_type_idFieldSpecified;
        
        private int oidField;
        
        private bool oidFieldSpecified;
        
        private System.Nullable<int> order_status_idField;
        
        private bool order_status_idFieldSpecified;
        
        public OrderQuery() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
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
        public System.Nullable<int> order_status_id {
            get {
                return this.order_status_idField;
            }
            set {
                this.order_status_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool order_status_idSpecified {
            get {
                return this.order_status_idFieldSpecified;
            }
            set {
                this.order_status_idFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// The lines of one order.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PickOrderItemQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPLOrderItemQuery))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public partial class OrderItemQuery : Calmerio.Model.IDataSpecified {
        
        private string midField;
        
        public OrderItemQuery() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string mid {
            get {
                return this.midField;
            }
            set {
                this.midField = value;
            }
        }
    }
    
    /// <summary>
    /// A print query by document id.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public partial class PrintQuery {
        
        private string idField;
        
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
    }
    
    /// <summary>
    /// The texts that describe an item.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public partial class InvDescBase {
        
        private string inv_codeField;
        
        private string inv_manuField;
        
        private string inv_nameField;
        
        private string inv_specField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_code {
            get {
                return this.inv_codeField;
            }
            set {
                this.inv_codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_manu {
            get {
                return this.inv_manuField;
            }
            set {
                this.inv_manuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_name {
            get {
                return this.inv_nameField;
            }
            set {
                this.inv_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_spec {
            get {
                return this.inv_specField;
            }
            set {
                this.inv_specField = value;
            }
        }
    }
    
    /// <summary>
    /// A free seat (货位) of a zone.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public partial class FreeSeatBae {
        
        private string rsz_nameField;
        
        private string seat_idField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string seat_id {
            get {
                return this.seat_idField;
            }
            set {
                this.seat_idField = value;
            }
        }
    }
    
    /// <summary>
    /// The answer of a conveyor post.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public partial class PResult {
        
        private string errorField;
        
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
    }
    
    /// <summary>
    /// A tote (周转箱) on the conveyor.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PPALQuery))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public partial class PPALBase : Calmerio.Model.IDataSpecified {
        
        private string PALIDField;
        
        private int status_idField;
        
        private bool status_idFieldSpecified;
        
        public PPALBase() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PALID {
            get {
                return this.PALIDField;
            }
            set {
                this.PALIDField = value;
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
    /// A conveyor port and the task it holds.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PCVRQuery))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public partial class PCVRBeforeData {
        
        private string pick_task_idField;
        
        private string portField;
        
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
    /// A request about online (B2C) orders, kept for a minute while its answer is awaited.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(B2CPrintParam))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public partial class B2CParam : Calmerio.Model.IDataSpecified {
        
        private DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private string IdField;
        
        public B2CParam() {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
    }
    
    /// <summary>
    /// An e-invoice to print, as the address of its PDF.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoPrintPage))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public partial class InvoPrintBase {
        
        private string urlField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }
    
}
