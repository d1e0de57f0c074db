#pragma warning disable 1591
// The parameters of the putaway and outbound query screens (InvInQueryView, InvOutQueryView).

namespace Smart.Data.WMS {
    using System;
    
    /// <summary>
    /// The putaway query (上架查询): lines of the bill (bill_id, or bill_code) and item (inv_name: name,
    /// code or bar code) created up to the day of created_at; is_diff keeps that day's lines not yet
    /// fully put away (当日差异).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Query")]
    public partial class InvInQueryParam : Calmerio.Model.NotifiableObject, Calmerio.Model.IDataSpecified {
        
        private string bill_codeField;
        
        private string bill_idField;
        
        private System.DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private string inv_nameField;
        
        private bool is_diffField;
        
        private bool is_diffFieldSpecified;
        
        public InvInQueryParam() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string bill_code {
            get {
                return this.bill_codeField;
            }
            set {
                this.bill_codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string bill_id {
            get {
                return this.bill_idField;
            }
            set {
                this.bill_idField = value;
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
        public string inv_name {
            get {
                return this.inv_nameField;
            }
            set {
                this.inv_nameField = value;
            }
        }
        
        /// <remarks/>
        public bool is_diff {
            get {
                return this.is_diffField;
            }
            set {
                this.is_diffField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_diffSpecified {
            get {
                return this.is_diffFieldSpecified;
            }
            set {
                this.is_diffFieldSpecified = value;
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
    /// The outbound query (出库查询): lines of the bill (bill_id, or bill_code) and item (inv_name: name,
    /// code or bar code) created up to the day of created_at.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Query")]
    public partial class InvOutQueryParam : Calmerio.Model.NotifiableObject, Calmerio.Model.IDataSpecified {
        
        private string bill_codeField;
        
        private string bill_idField;
        
        private System.DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private string inv_nameField;
        
        public InvOutQueryParam() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string bill_code {
            get {
                return this.bill_codeField;
            }
            set {
                this.bill_codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string bill_id {
            get {
                return this.bill_idField;
            }
            set {
                this.bill_idField = value;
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
        public string inv_name {
            get {
                return this.inv_nameField;
            }
            set {
                this.inv_nameField = value;
            }
        }
        
        /// <summary>
        /// Tells bound controls that every value may have changed.
        /// </summary>
        public void RaisePropertyChanged() {
            OnPropertyChanged(string.Empty);
        }
    }
}
