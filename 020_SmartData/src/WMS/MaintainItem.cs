namespace Smart.Data.WMS
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.GSP.Maintain.Model")]
    public class MaintainItem : StockItem, IMaintainItem
    {
        private System.Nullable<int> check_mtdField;

        private bool check_mtdFieldSpecified;

        private string check_mtd_txField;

        private System.Nullable<int> checked_byField;

        private bool checked_byFieldSpecified;

        private string checked_by_nameField;

        private System.Nullable<int> contentField;

        private bool contentFieldSpecified;

        private string content_txField;

        private System.DateTime created_atField;

        private bool created_atFieldSpecified;

        private int created_byField;

        private bool created_byFieldSpecified;

        private System.Nullable<int> dealField;

        private bool dealFieldSpecified;

        private string deal_txField;

        private System.Nullable<int> deviceField;

        private bool deviceFieldSpecified;

        private string device_txField;

        private string eidField;

        private System.Nullable<int> envField;

        private bool envFieldSpecified;

        private string env_txField;

        private long idField;

        private bool idFieldSpecified;

        private int is_postField;

        private bool is_postFieldSpecified;

        private System.Nullable<System.DateTime> maintain_atField;

        private bool maintain_atFieldSpecified;

        private string manu_idField;

        private string midField;

        private System.Nullable<int> mtdField;

        private bool mtdFieldSpecified;

        private string mtd_txField;

        private string noteField;

        private string origin_idField;

        private string precautionField;

        private string problemField;

        private System.Nullable<int> qc_resultField;

        private bool qc_resultFieldSpecified;

        private string qc_result_txField;

        private int status_idField;

        private bool status_idFieldSpecified;

        private string status_txField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> check_mtd
        {
            get
            {
                return this.check_mtdField;
            }
            set
            {
                this.check_mtdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool check_mtdSpecified
        {
            get
            {
                return this.check_mtdFieldSpecified;
            }
            set
            {
                this.check_mtdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string check_mtd_tx
        {
            get
            {
                return this.check_mtd_txField;
            }
            set
            {
                this.check_mtd_txField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> checked_by
        {
            get
            {
                return this.checked_byField;
            }
            set
            {
                this.checked_byField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checked_bySpecified
        {
            get
            {
                return this.checked_byFieldSpecified;
            }
            set
            {
                this.checked_byFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string checked_by_name
        {
            get
            {
                return this.checked_by_nameField;
            }
            set
            {
                this.checked_by_nameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> content
        {
            get
            {
                return this.contentField;
            }
            set
            {
                this.contentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contentSpecified
        {
            get
            {
                return this.contentFieldSpecified;
            }
            set
            {
                this.contentFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string content_tx
        {
            get
            {
                return this.content_txField;
            }
            set
            {
                this.content_txField = value;
            }
        }

        /// <remarks/>
        public System.DateTime created_at
        {
            get
            {
                return this.created_atField;
            }
            set
            {
                this.created_atField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool created_atSpecified
        {
            get
            {
                return this.created_atFieldSpecified;
            }
            set
            {
                this.created_atFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int created_by
        {
            get
            {
                return this.created_byField;
            }
            set
            {
                this.created_byField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool created_bySpecified
        {
            get
            {
                return this.created_byFieldSpecified;
            }
            set
            {
                this.created_byFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> deal
        {
            get
            {
                return this.dealField;
            }
            set
            {
                this.dealField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dealSpecified
        {
            get
            {
                return this.dealFieldSpecified;
            }
            set
            {
                this.dealFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string deal_tx
        {
            get
            {
                return this.deal_txField;
            }
            set
            {
                this.deal_txField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> device
        {
            get
            {
                return this.deviceField;
            }
            set
            {
                this.deviceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deviceSpecified
        {
            get
            {
                return this.deviceFieldSpecified;
            }
            set
            {
                this.deviceFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string device_tx
        {
            get
            {
                return this.device_txField;
            }
            set
            {
                this.device_txField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string eid
        {
            get
            {
                return this.eidField;
            }
            set
            {
                this.eidField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> env
        {
            get
            {
                return this.envField;
            }
            set
            {
                this.envField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool envSpecified
        {
            get
            {
                return this.envFieldSpecified;
            }
            set
            {
                this.envFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string env_tx
        {
            get
            {
                return this.env_txField;
            }
            set
            {
                this.env_txField = value;
            }
        }

        /// <remarks/>
        public long id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified
        {
            get
            {
                return this.idFieldSpecified;
            }
            set
            {
                this.idFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int is_post
        {
            get
            {
                return this.is_postField;
            }
            set
            {
                this.is_postField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_postSpecified
        {
            get
            {
                return this.is_postFieldSpecified;
            }
            set
            {
                this.is_postFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> maintain_at
        {
            get
            {
                return this.maintain_atField;
            }
            set
            {
                this.maintain_atField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maintain_atSpecified
        {
            get
            {
                return this.maintain_atFieldSpecified;
            }
            set
            {
                this.maintain_atFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string manu_id
        {
            get
            {
                return this.manu_idField;
            }
            set
            {
                this.manu_idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string mid
        {
            get
            {
                return this.midField;
            }
            set
            {
                this.midField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> mtd
        {
            get
            {
                return this.mtdField;
            }
            set
            {
                this.mtdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mtdSpecified
        {
            get
            {
                return this.mtdFieldSpecified;
            }
            set
            {
                this.mtdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string mtd_tx
        {
            get
            {
                return this.mtd_txField;
            }
            set
            {
                this.mtd_txField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string note
        {
            get
            {
                return this.noteField;
            }
            set
            {
                this.noteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string origin_id
        {
            get
            {
                return this.origin_idField;
            }
            set
            {
                this.origin_idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string precaution
        {
            get
            {
                return this.precautionField;
            }
            set
            {
                this.precautionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string problem
        {
            get
            {
                return this.problemField;
            }
            set
            {
                this.problemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> qc_result
        {
            get
            {
                return this.qc_resultField;
            }
            set
            {
                this.qc_resultField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qc_resultSpecified
        {
            get
            {
                return this.qc_resultFieldSpecified;
            }
            set
            {
                this.qc_resultFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string qc_result_tx
        {
            get
            {
                return this.qc_result_txField;
            }
            set
            {
                this.qc_result_txField = value;
            }
        }

        /// <remarks/>
        public int status_id
        {
            get
            {
                return this.status_idField;
            }
            set
            {
                this.status_idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool status_idSpecified
        {
            get
            {
                return this.status_idFieldSpecified;
            }
            set
            {
                this.status_idFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string status_tx
        {
            get
            {
                return this.status_txField;
            }
            set
            {
                this.status_txField = value;
            }
        }

        public bool is_post_bool { get { return this.is_post == 1; } }

        public MaintainItem() 
        {
        }
    }
}
