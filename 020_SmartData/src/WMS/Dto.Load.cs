#pragma warning disable 1591

namespace Smart.Data.WMS {
    using System;
    
    /// <summary>
    /// Loading (装车): the loading tasks of the plan, the drivers and lines, the outbound bills, and
    /// the print counts of loading documents.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public enum PrintTaskType {
        
        /// <remarks/>
        wms_Loading,
        
        /// <remarks/>
        LoadTask,
        
        /// <remarks/>
        OutBoundCheck,
    }
    
    /// <summary>
    /// How often a document has been printed.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public partial class PrintCount : Calmerio.Model.IDataSpecified {
        
        private string idField;
        
        private int print_countField;
        
        private bool print_countFieldSpecified;
        
        public PrintCount() {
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
        public int print_count {
            get {
                return this.print_countField;
            }
            set {
                this.print_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool print_countSpecified {
            get {
                return this.print_countFieldSpecified;
            }
            set {
                this.print_countFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// A loading task: the truck, its driver and the packs on it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LTPLoadReview))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public partial class LoadTask : Calmerio.Model.NotifiableObject, Calmerio.Model.IDataSpecified {
        
        private string carrierField;
        
        private int created_byField;
        
        private bool created_byFieldSpecified;
        
        private string driver_nameField;
        
        private string driver_telField;
        
        private int fcl_countField;
        
        private bool fcl_countFieldSpecified;
        
        private string idField;
        
        private bool is_cold_chainField;
        
        private bool is_cold_chainFieldSpecified;
        
        private int lcl1_countField;
        
        private bool lcl1_countFieldSpecified;
        
        private int lcl_countField;
        
        private bool lcl_countFieldSpecified;
        
        private string line_nameField;
        
        private int max_box_countField;
        
        private bool max_box_countFieldSpecified;
        
        private int status_idField;
        
        private bool status_idFieldSpecified;
        
        public LoadTask() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string carrier {
            get {
                return this.carrierField;
            }
            set {
                this.carrierField = value;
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
        public string driver_name {
            get {
                return this.driver_nameField;
            }
            set {
                this.driver_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string driver_tel {
            get {
                return this.driver_telField;
            }
            set {
                this.driver_telField = value;
            }
        }
        
        /// <remarks/>
        public int fcl_count {
            get {
                return this.fcl_countField;
            }
            set {
                this.fcl_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcl_countSpecified {
            get {
                return this.fcl_countFieldSpecified;
            }
            set {
                this.fcl_countFieldSpecified = value;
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
        public bool is_cold_chain {
            get {
                return this.is_cold_chainField;
            }
            set {
                this.is_cold_chainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_cold_chainSpecified {
            get {
                return this.is_cold_chainFieldSpecified;
            }
            set {
                this.is_cold_chainFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int lcl1_count {
            get {
                return this.lcl1_countField;
            }
            set {
                this.lcl1_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lcl1_countSpecified {
            get {
                return this.lcl1_countFieldSpecified;
            }
            set {
                this.lcl1_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int lcl_count {
            get {
                return this.lcl_countField;
            }
            set {
                this.lcl_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lcl_countSpecified {
            get {
                return this.lcl_countFieldSpecified;
            }
            set {
                this.lcl_countFieldSpecified = value;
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
        public int max_box_count {
            get {
                return this.max_box_countField;
            }
            set {
                this.max_box_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool max_box_countSpecified {
            get {
                return this.max_box_countFieldSpecified;
            }
            set {
                this.max_box_countFieldSpecified = value;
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
        /// Tells bound controls that every value may have changed.
        /// </summary>
        public void RaisePropertyChanged() {
            OnPropertyChanged(string.Empty);
        }
    }
    
    /// <summary>
    /// A loading task of the loading plan, with the lines of its driver and the state of its task.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public partial class LTPLoadReview : LoadTask, Calmerio.Model.IDataSpecified {
        
        private string driver_line_nameField;
        
        private System.Nullable<int> load_task_statusField;
        
        private bool load_task_statusFieldSpecified;
        
        public LTPLoadReview() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string driver_line_name {
            get {
                return this.driver_line_nameField;
            }
            set {
                this.driver_line_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> load_task_status {
            get {
                return this.load_task_statusField;
            }
            set {
                this.load_task_statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool load_task_statusSpecified {
            get {
                return this.load_task_statusFieldSpecified;
            }
            set {
                this.load_task_statusFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The lines in line_name, which holds them comma separated.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string[] line_names {
            get { return string.IsNullOrEmpty(line_name) ? new string[0] : line_name.Split(','); }
        }
    }
    
    /// <summary>
    /// The loading task and the review loads as they are after a set.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public partial class LTPSetResult {
        
        private LTPLoadReview LRField;
        
        private LTPReviewLoad[] RLSField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LTPLoadReview LR {
            get {
                return this.LRField;
            }
            set {
                this.LRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public LTPReviewLoad[] RLS {
            get {
                return this.RLSField;
            }
            set {
                this.RLSField = value;
            }
        }
    }
    
    /// <summary>
    /// A driver with the truck he drives and the lines (line_name, comma separated) he serves.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public partial class Driver : Calmerio.Model.NotifiableObject, Calmerio.Model.IDataSpecified {
        
        private string carrierField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private bool is_cold_chainField;
        
        private bool is_cold_chainFieldSpecified;
        
        private bool is_enabledField;
        
        private bool is_enabledFieldSpecified;
        
        private string line_nameField;
        
        private int max_box_countField;
        
        private bool max_box_countFieldSpecified;
        
        private string nameField;
        
        private string telField;
        
        public Driver() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string carrier {
            get {
                return this.carrierField;
            }
            set {
                this.carrierField = value;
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
        public bool is_cold_chain {
            get {
                return this.is_cold_chainField;
            }
            set {
                this.is_cold_chainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_cold_chainSpecified {
            get {
                return this.is_cold_chainFieldSpecified;
            }
            set {
                this.is_cold_chainFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool is_enabled {
            get {
                return this.is_enabledField;
            }
            set {
                this.is_enabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_enabledSpecified {
            get {
                return this.is_enabledFieldSpecified;
            }
            set {
                this.is_enabledFieldSpecified = value;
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
        public int max_box_count {
            get {
                return this.max_box_countField;
            }
            set {
                this.max_box_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool max_box_countSpecified {
            get {
                return this.max_box_countFieldSpecified;
            }
            set {
                this.max_box_countFieldSpecified = value;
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
        
        /// <summary>
        /// Tells bound controls that every value may have changed.
        /// </summary>
        public void RaisePropertyChanged() {
            OnPropertyChanged(string.Empty);
        }
    }
    
    /// <summary>
    /// A delivery line (线路); is_selected marks the lines of the driver being edited.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public partial class Line : Calmerio.Model.IDataSpecified {
        
        private string idField;
        
        private bool is_selectedField;
        
        private bool is_selectedFieldSpecified;
        
        public Line() {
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
        public bool is_selected {
            get {
                return this.is_selectedField;
            }
            set {
                this.is_selectedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_selectedSpecified {
            get {
                return this.is_selectedFieldSpecified;
            }
            set {
                this.is_selectedFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// An outbound bill not yet loaded.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public partial class QueryServiceBillOutQuery : Calmerio.Model.IDataSpecified {
        
        private string codeField;
        
        private DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private string idField;
        
        private int item_countField;
        
        private bool item_countFieldSpecified;
        
        private string line_nameField;
        
        private string partner_nameField;
        
        public QueryServiceBillOutQuery() {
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
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        public string partner_name {
            get {
                return this.partner_nameField;
            }
            set {
                this.partner_nameField = value;
            }
        }
    }
    
    /// <summary>
    /// A business partner (业务伙伴).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public partial class Partner : Calmerio.Model.IDataSpecified {
        
        private string codeField;
        
        private string idField;
        
        private string nameField;
        
        public Partner() {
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
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
}
