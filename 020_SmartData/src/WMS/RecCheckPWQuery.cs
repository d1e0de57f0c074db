namespace Smart.Data.WMS
{
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Rec.Model")]
    public class RecCheckPWQuery : Calmerio.Model.IDataSpecified, Calmerio.Model.IQueryDate {
        
        private int check_status_idField;
        
        private bool check_status_idFieldSpecified;
        
        private string invField;
        
        private System.DateTime max_dtField;
        
        private bool max_dtFieldSpecified;
        
        private System.DateTime min_dtField;
        
        private bool min_dtFieldSpecified;
        
        private string pal_idField;
        
        private int pw_status_idField;
        
        private bool pw_status_idFieldSpecified;
        
        private int pw_type_idField;
        
        private bool pw_type_idFieldSpecified;
        
        private int rsz_idField;
        
        private bool rsz_idFieldSpecified;

        public RecCheckPWQuery() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified<RecCheckPWQuery>(this);
            Calmerio.Model.IQueryDateHelper.Init(this);
        }
        
        public int check_status_id {
            get {
                return this.check_status_idField;
            }
            set {
                this.check_status_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool check_status_idSpecified {
            get {
                return this.check_status_idFieldSpecified;
            }
            set {
                this.check_status_idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv {
            get {
                return this.invField;
            }
            set {
                this.invField = value;
            }
        }
        
        public System.DateTime max_dt {
            get {
                return this.max_dtField;
            }
            set {
                this.max_dtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool max_dtSpecified {
            get {
                return this.max_dtFieldSpecified;
            }
            set {
                this.max_dtFieldSpecified = value;
            }
        }
        
        public System.DateTime min_dt {
            get {
                return this.min_dtField;
            }
            set {
                this.min_dtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool min_dtSpecified {
            get {
                return this.min_dtFieldSpecified;
            }
            set {
                this.min_dtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pal_id {
            get {
                return this.pal_idField;
            }
            set {
                this.pal_idField = value;
            }
        }
        
        public int pw_status_id {
            get {
                return this.pw_status_idField;
            }
            set {
                this.pw_status_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pw_status_idSpecified {
            get {
                return this.pw_status_idFieldSpecified;
            }
            set {
                this.pw_status_idFieldSpecified = value;
            }
        }
        
        public int pw_type_id {
            get {
                return this.pw_type_idField;
            }
            set {
                this.pw_type_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pw_type_idSpecified {
            get {
                return this.pw_type_idFieldSpecified;
            }
            set {
                this.pw_type_idFieldSpecified = value;
            }
        }
        
        public int rsz_id {
            get {
                return this.rsz_idField;
            }
            set {
                this.rsz_idField = value;
            }
        }
        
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
}
