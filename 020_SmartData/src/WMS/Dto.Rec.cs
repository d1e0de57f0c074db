#pragma warning disable 1591

namespace Smart.Data.WMS {
    using System;
    
    /// <summary>
    /// Receiving (来货验收): the order and line queries, the save models of orders, lines and checks,
    /// and the print-count record of a receiving document.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Rec.Model")]
    public partial class RecOrderQuery : OrderQuery, Calmerio.Model.IDataSpecified {
        
        private System.Nullable<int> check_status_idField;
        
        private bool check_status_idFieldSpecified;
        
        private string invField;
        
        private string partnerField;
        
        private System.Nullable<int> pw_status_idField;
        
        private bool pw_status_idFieldSpecified;
        
        private System.Nullable<int> rec_status_idField;
        
        private bool rec_status_idFieldSpecified;
        
        public RecOrderQuery() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> check_status_id {
            get {
                return this.check_status_idField;
            }
            set {
                this.check_status_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool check_status_idSpecified {
            get {
                return this.check_status_idFieldSpecified;
            }
            set {
                this.check_status_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv {
            get {
                return this.invField;
            }
            set {
                this.invField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner {
            get {
                return this.partnerField;
            }
            set {
                this.partnerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> pw_status_id {
            get {
                return this.pw_status_idField;
            }
            set {
                this.pw_status_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pw_status_idSpecified {
            get {
                return this.pw_status_idFieldSpecified;
            }
            set {
                this.pw_status_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> rec_status_id {
            get {
                return this.rec_status_idField;
            }
            set {
                this.rec_status_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rec_status_idSpecified {
            get {
                return this.rec_status_idFieldSpecified;
            }
            set {
                this.rec_status_idFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Marks every filter value as set, so the next query sends all of them.
        /// </summary>
        public void SetPropertyChanged() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
    }
    
    /// <summary>
    /// The lines of a receiving order (mid), a put-away order (pw_id) or a receipt (rec_id); IsLeft
    /// keeps the lines still to receive, inv_key finds lines by item.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Rec.Model")]
    public partial class RecCheckItemQuery : Calmerio.Model.IDataSpecified {
        
        private string inv_keyField;
        
        private bool IsLeftField;
        
        private bool IsLeftFieldSpecified;
        
        private string midField;
        
        private string pw_idField;
        
        private string rec_idField;
        
        public RecCheckItemQuery() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_key {
            get {
                return this.inv_keyField;
            }
            set {
                this.inv_keyField = value;
            }
        }
        
        /// <remarks/>
        public bool IsLeft {
            get {
                return this.IsLeftField;
            }
            set {
                this.IsLeftField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsLeftSpecified {
            get {
                return this.IsLeftFieldSpecified;
            }
            set {
                this.IsLeftFieldSpecified = value;
            }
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pw_id {
            get {
                return this.pw_idField;
            }
            set {
                this.pw_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string rec_id {
            get {
                return this.rec_idField;
            }
            set {
                this.rec_idField = value;
            }
        }
    }
    
    /// <summary>
    /// A put-away order made from a receiving check.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Rec.Model")]
    public partial class RecPW : RecCheck, Calmerio.Model.IDataSpecified {
        
        private string rec_idField;
        
        public RecPW() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string rec_id {
            get {
                return this.rec_idField;
            }
            set {
                this.rec_idField = value;
            }
        }
    }
    
    /// <summary>
    /// Counts one print of a document (Type) of a bill (id); the answer carries the new count.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Rec.Model")]
    public partial class PrintTimesContext : Calmerio.Model.IDataSpecified {
        
        private string idField;
        
        private PrintRaiseType RaiseField;
        
        private bool RaiseFieldSpecified;
        
        private int TimesField;
        
        private bool TimesFieldSpecified;
        
        private PrintDocType TypeField;
        
        private bool TypeFieldSpecified;
        
        public PrintTimesContext() {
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
        public PrintRaiseType Raise {
            get {
                return this.RaiseField;
            }
            set {
                this.RaiseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RaiseSpecified {
            get {
                return this.RaiseFieldSpecified;
            }
            set {
                this.RaiseFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int Times {
            get {
                return this.TimesField;
            }
            set {
                this.TimesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimesSpecified {
            get {
                return this.TimesFieldSpecified;
            }
            set {
                this.TimesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PrintDocType Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified {
            get {
                return this.TypeFieldSpecified;
            }
            set {
                this.TypeFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Where a print was started.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Rec.Model")]
    public enum PrintRaiseType {
        
        /// <remarks/>
        Main,
    }
    
    /// <summary>
    /// The receiving documents that are counted when printed.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Rec.Model")]
    public enum PrintDocType {
        
        /// <remarks/>
        ReceiveComplete,
    }
    
    /// <summary>
    /// How a receiving order is saved.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Rec.Model")]
    public enum RecOrderSaveType {
        
        /// <remarks/>
        Normal,
    }
    
    /// <summary>
    /// Saves a receiving order; ConfirmType tells whether the server took it (ConfirmResultType).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Calmerio.Model")]
    public partial class RecOrderSave : SaveModelOfRecOrdern0F6CED0, Calmerio.Model.ISaveModel<RecOrder>, Calmerio.Model.IDataSpecified {
        
        private RecOrderSaveType SaveTypeField;
        
        private bool SaveTypeFieldSpecified;
        
        public RecOrderSave() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        public RecOrderSaveType SaveType {
            get {
                return this.SaveTypeField;
            }
            set {
                this.SaveTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SaveTypeSpecified {
            get {
                return this.SaveTypeFieldSpecified;
            }
            set {
                this.SaveTypeFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Saves a received line; the server answers with the order it changed.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Calmerio.Model")]
    public partial class RecRecItemSave : SaveModelOfRecRecItemn0F6CED0, Calmerio.Model.ISaveModel<RecRecItem>, Calmerio.Model.IDataSpecified {
        
        private bool is_modifyField;
        
        private bool is_modifyFieldSpecified;
        
        private RecOrder OrderField;
        
        public RecRecItemSave() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        public bool is_modify {
            get {
                return this.is_modifyField;
            }
            set {
                this.is_modifyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_modifySpecified {
            get {
                return this.is_modifyFieldSpecified;
            }
            set {
                this.is_modifyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RecOrder Order {
            get {
                return this.OrderField;
            }
            set {
                this.OrderField = value;
            }
        }
    }
    
    /// <summary>
    /// Saves a receiving check.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Calmerio.Model")]
    public partial class RecCheckSave : SaveModelOfRecCheckn0F6CED0, Calmerio.Model.ISaveModel<RecCheck> {
    }
    
}
