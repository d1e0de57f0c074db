namespace Smart.Data.WMS {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public partial class LoadingTask {
        
        private System.Nullable<int> address_idField;
        
        private bool address_idFieldSpecified;
        
        private string address_nameField;
        
        private System.Nullable<System.DateTime> arrived_atField;
        
        private bool arrived_atFieldSpecified;
        
        private System.Nullable<decimal> arrived_tmpField;
        
        private bool arrived_tmpFieldSpecified;
        
        private string carrierField;
        
        private System.DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private string driver_nameField;
        
        private int fcl_countField;
        
        private bool fcl_countFieldSpecified;
        
        private int lcl1_countField;
        
        private bool lcl1_countFieldSpecified;
        
        private int lcl_countField;
        
        private bool lcl_countFieldSpecified;
        
        private string load_keyField;
        
        private string load_task_idField;
        
        private System.Nullable<System.DateTime> loaded_atField;
        
        private bool loaded_atFieldSpecified;
        
        private int loaded_byField;
        
        private bool loaded_byFieldSpecified;
        
        private string loaded_by_nameField;
        
        private System.Nullable<decimal> loaded_tmpField;
        
        private bool loaded_tmpFieldSpecified;
        
        private int mileageField;
        
        private bool mileageFieldSpecified;
        
        private int partner_countField;
        
        private bool partner_countFieldSpecified;
        
        private int status_idField;
        
        private bool status_idFieldSpecified;
        
        private string truck_noField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> address_id {
            get {
                return this.address_idField;
            }
            set {
                this.address_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool address_idSpecified {
            get {
                return this.address_idFieldSpecified;
            }
            set {
                this.address_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string address_name {
            get {
                return this.address_nameField;
            }
            set {
                this.address_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> arrived_at {
            get {
                return this.arrived_atField;
            }
            set {
                this.arrived_atField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool arrived_atSpecified {
            get {
                return this.arrived_atFieldSpecified;
            }
            set {
                this.arrived_atFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> arrived_tmp {
            get {
                return this.arrived_tmpField;
            }
            set {
                this.arrived_tmpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool arrived_tmpSpecified {
            get {
                return this.arrived_tmpFieldSpecified;
            }
            set {
                this.arrived_tmpFieldSpecified = value;
            }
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
        public string driver_name {
            get {
                return this.driver_nameField;
            }
            set {
                this.driver_nameField = value;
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
        public string load_key {
            get {
                return this.load_keyField;
            }
            set {
                this.load_keyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string load_task_id {
            get {
                return this.load_task_idField;
            }
            set {
                this.load_task_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> loaded_at {
            get {
                return this.loaded_atField;
            }
            set {
                this.loaded_atField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loaded_atSpecified {
            get {
                return this.loaded_atFieldSpecified;
            }
            set {
                this.loaded_atFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int loaded_by {
            get {
                return this.loaded_byField;
            }
            set {
                this.loaded_byField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loaded_bySpecified {
            get {
                return this.loaded_byFieldSpecified;
            }
            set {
                this.loaded_byFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string loaded_by_name {
            get {
                return this.loaded_by_nameField;
            }
            set {
                this.loaded_by_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> loaded_tmp {
            get {
                return this.loaded_tmpField;
            }
            set {
                this.loaded_tmpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loaded_tmpSpecified {
            get {
                return this.loaded_tmpFieldSpecified;
            }
            set {
                this.loaded_tmpFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int mileage {
            get {
                return this.mileageField;
            }
            set {
                this.mileageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mileageSpecified {
            get {
                return this.mileageFieldSpecified;
            }
            set {
                this.mileageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int partner_count {
            get {
                return this.partner_countField;
            }
            set {
                this.partner_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partner_countSpecified {
            get {
                return this.partner_countFieldSpecified;
            }
            set {
                this.partner_countFieldSpecified = value;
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
        public string truck_no {
            get {
                return this.truck_noField;
            }
            set {
                this.truck_noField = value;
            }
        }
        
        public int pack_count { 
            get { return this.lcl_count+this.fcl_count+this.lcl1_count; }
        }


        public string status_text
        { 
            get
            { 
                switch(status_id)
                {
                    case 0: return "待装车";
                    case 1: return "正在装车";
                    default: return "装车结束";
                } 
            }
        }
    }
}
