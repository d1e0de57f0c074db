namespace Smart.Data.WMS {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public partial class GetLoadingTaskParam : Calmerio.Model.IQueryDate, Calmerio.Model.IDataSpecified {
        
        private int isOverField;
        
        private bool isOverFieldSpecified;
        
        private System.Nullable<int> userIDField;
        
        private bool userIDFieldSpecified;
        
        private System.DateTime max_dtField;
        
        private bool max_dtFieldSpecified;
        
        private System.DateTime min_dtField;
        
        private bool min_dtFieldSpecified;
        
        private int status_idField;
        
        private bool status_idFieldSpecified;
        
        /// <remarks/>
        public int IsOver {
            get {
                return this.isOverField;
            }
            set {
                this.isOverField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsOverSpecified {
            get {
                return this.isOverFieldSpecified;
            }
            set {
                this.isOverFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserIDSpecified {
            get {
                return this.userIDFieldSpecified;
            }
            set {
                this.userIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime max_dt {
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
        public System.DateTime min_dt {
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

        public GetLoadingTaskParam()
        {
            Calmerio.Model.IQueryDateHelper.Init(this);
        }
    }
}
