namespace Smart.Data.WMS
{
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Rec.Model")]
    public class RecOrderTraceItem {
        
        private System.Nullable<System.DateTime> check_checked_atField;
        
        private bool check_checked_atFieldSpecified;
        
        private System.Nullable<decimal> check_checked_qtyField;
        
        private bool check_checked_qtyFieldSpecified;
        
        private string checked_userField;
        
        private string checked_user2Field;
        
        private string idField;
        
        private System.Nullable<System.DateTime> pw_atField;
        
        private bool pw_atFieldSpecified;
        
        private string pw_by_userField;
        
        private System.Nullable<int> rec_fcl_qtyField;
        
        private bool rec_fcl_qtyFieldSpecified;
        
        private string rec_idField;
        
        private string rejectField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> check_checked_at {
            get {
                return this.check_checked_atField;
            }
            set {
                this.check_checked_atField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool check_checked_atSpecified {
            get {
                return this.check_checked_atFieldSpecified;
            }
            set {
                this.check_checked_atFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> check_checked_qty {
            get {
                return this.check_checked_qtyField;
            }
            set {
                this.check_checked_qtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool check_checked_qtySpecified {
            get {
                return this.check_checked_qtyFieldSpecified;
            }
            set {
                this.check_checked_qtyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string checked_user {
            get {
                return this.checked_userField;
            }
            set {
                this.checked_userField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string checked_user2 {
            get {
                return this.checked_user2Field;
            }
            set {
                this.checked_user2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> pw_at {
            get {
                return this.pw_atField;
            }
            set {
                this.pw_atField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pw_atSpecified {
            get {
                return this.pw_atFieldSpecified;
            }
            set {
                this.pw_atFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pw_by_user {
            get {
                return this.pw_by_userField;
            }
            set {
                this.pw_by_userField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> rec_fcl_qty {
            get {
                return this.rec_fcl_qtyField;
            }
            set {
                this.rec_fcl_qtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rec_fcl_qtySpecified {
            get {
                return this.rec_fcl_qtyFieldSpecified;
            }
            set {
                this.rec_fcl_qtyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string rec_id {
            get {
                return this.rec_idField;
            }
            set {
                this.rec_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string reject {
            get {
                return this.rejectField;
            }
            set {
                this.rejectField = value;
            }
        }
    }
}
