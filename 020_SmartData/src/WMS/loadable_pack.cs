namespace Smart.Data.WMS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public class loadable_pack : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal amtField;
        
        private bool amtFieldSpecified;
        
        private string coll_seat_codeField;
        
        private string idsField;
        
        private string ids_allField;
        
        private string line_sortField;
        
        private int pack_countField;
        
        private bool pack_countFieldSpecified;
        
        private int pack_count_loadedField;
        
        private bool pack_count_loadedFieldSpecified;
        
        private string partner_nameField;
        
        private string partner_u_codeField;
        
        public decimal amt {
            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amtSpecified {
            get {
                return this.amtFieldSpecified;
            }
            set {
                this.amtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string coll_seat_code {
            get {
                return this.coll_seat_codeField;
            }
            set {
                this.coll_seat_codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ids {
            get {
                return this.idsField;
            }
            set {
                this.idsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ids_all {
            get {
                return this.ids_allField;
            }
            set {
                this.ids_allField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string line_sort {
            get {
                return this.line_sortField;
            }
            set {
                this.line_sortField = value;
            }
        }
        
        public int pack_count {
            get {
                return this.pack_countField;
            }
            set {
                this.pack_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_countSpecified {
            get {
                return this.pack_countFieldSpecified;
            }
            set {
                this.pack_countFieldSpecified = value;
            }
        }
        
        public int pack_count_loaded {
            get {
                return this.pack_count_loadedField;
            }
            set {
                this.pack_count_loadedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_count_loadedSpecified {
            get {
                return this.pack_count_loadedFieldSpecified;
            }
            set {
                this.pack_count_loadedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner_name {
            get {
                return this.partner_nameField;
            }
            set {
                this.partner_nameField = value;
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

        private string _packInfo = string.Empty;
        public string desc
        {
            get
            {
                System.Text.StringBuilder sB = new System.Text.StringBuilder();
                sB.AppendLine(string.Format("{0}->{1}", this.coll_seat_code, this.line_sort));
                sB.AppendLine(this.partner_name);
                sB.AppendLine(this.pack_count == this.pack_count_loaded ? this.ids_all : this.ids);
                sB.Append(this._packInfo);

                return sB.ToString();
            }
        }

        public void SetPackInfo(string value)
        {
            this._packInfo = value;
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("desc"));
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
