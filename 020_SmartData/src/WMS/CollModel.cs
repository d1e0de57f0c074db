namespace Smart.Data.WMS {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Coll")]
    public partial class CollModel {
        
        private int coll_by_nameField;
        
        private bool coll_by_nameFieldSpecified;
        
        private string coll_line_nameField;
        
        private string coll_seat_codeField;
        
        private int coll_seat_idField;
        
        private bool coll_seat_idFieldSpecified;
        
        private int coll_status_idField;
        
        private bool coll_status_idFieldSpecified;
        
        private string coll_zoneField;
        
        private int fcl_pack_countField;
        
        private bool fcl_pack_countFieldSpecified;
        
        private int item_countField;
        
        private bool item_countFieldSpecified;
        
        private string review_seat_codeField;
        
        private int review_status_idField;
        
        private bool review_status_idFieldSpecified;
        
        private string review_task_idField;
        
        private string route_idField;
        
        /// <remarks/>
        public int coll_by_name {
            get {
                return this.coll_by_nameField;
            }
            set {
                this.coll_by_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool coll_by_nameSpecified {
            get {
                return this.coll_by_nameFieldSpecified;
            }
            set {
                this.coll_by_nameFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string coll_line_name {
            get {
                return this.coll_line_nameField;
            }
            set {
                this.coll_line_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string coll_seat_code {
            get {
                return this.coll_seat_codeField;
            }
            set {
                this.coll_seat_codeField = value;
            }
        }
        
        /// <remarks/>
        public int coll_seat_id {
            get {
                return this.coll_seat_idField;
            }
            set {
                this.coll_seat_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool coll_seat_idSpecified {
            get {
                return this.coll_seat_idFieldSpecified;
            }
            set {
                this.coll_seat_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int coll_status_id {
            get {
                return this.coll_status_idField;
            }
            set {
                this.coll_status_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool coll_status_idSpecified {
            get {
                return this.coll_status_idFieldSpecified;
            }
            set {
                this.coll_status_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string coll_zone {
            get {
                return this.coll_zoneField;
            }
            set {
                this.coll_zoneField = value;
            }
        }
        
        /// <remarks/>
        public int fcl_pack_count {
            get {
                return this.fcl_pack_countField;
            }
            set {
                this.fcl_pack_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcl_pack_countSpecified {
            get {
                return this.fcl_pack_countFieldSpecified;
            }
            set {
                this.fcl_pack_countFieldSpecified = value;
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
        public string review_seat_code {
            get {
                return this.review_seat_codeField;
            }
            set {
                this.review_seat_codeField = value;
            }
        }
        
        /// <remarks/>
        public int review_status_id {
            get {
                return this.review_status_idField;
            }
            set {
                this.review_status_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool review_status_idSpecified {
            get {
                return this.review_status_idFieldSpecified;
            }
            set {
                this.review_status_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string review_task_id {
            get {
                return this.review_task_idField;
            }
            set {
                this.review_task_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string route_id {
            get {
                return this.route_idField;
            }
            set {
                this.route_idField = value;
            }
        }
    }
}
