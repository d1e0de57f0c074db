namespace Smart.Data.WMS {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public class LoadTaskParam : Calmerio.Model.IDataSpecified {
        
        private string container_idField;
        
        private bool include_un_loadedField;
        
        private bool include_un_loadedFieldSpecified;
        
        private string load_keyField;
        
        private string load_task_idField;

        private int loaded_byField;

        private bool loaded_byFieldSpecified;
        
        private string pack_idField;
        
        private string partner_u_codeField;
        
        private string review_task_idField;
        
        private int status_idField;
        
        private bool status_idFieldSpecified;

        public LoadTaskParam() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string container_id {
            get {
                return this.container_idField;
            }
            set {
                this.container_idField = value;
            }
        }
        
        public bool include_un_loaded {
            get {
                return this.include_un_loadedField;
            }
            set {
                this.include_un_loadedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool include_un_loadedSpecified {
            get {
                return this.include_un_loadedFieldSpecified;
            }
            set {
                this.include_un_loadedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string load_key {
            get {
                return this.load_keyField;
            }
            set {
                this.load_keyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string load_task_id {
            get {
                return this.load_task_idField;
            }
            set {
                this.load_task_idField = value;
            }
        }
        
        public int loaded_by {
            get {
                return this.loaded_byField;
            }
            set {
                this.loaded_byField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loaded_bySpecified {
            get {
                return this.loaded_byFieldSpecified;
            }
            set {
                this.loaded_byFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pack_id {
            get {
                return this.pack_idField;
            }
            set {
                this.pack_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner_u_code {
            get {
                return this.partner_u_codeField;
            }
            set {
                this.partner_u_codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string review_task_id {
            get {
                return this.review_task_idField;
            }
            set {
                this.review_task_idField = value;
            }
        }
        
        public int status_id {
            get {
                return this.status_idField;
            }
            set {
                this.status_idField = value;
            }
        }
        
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
}
