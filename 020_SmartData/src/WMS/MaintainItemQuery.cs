using System;
using System.Xml.Serialization;
using Calmerio.Model;

namespace Smart.Data.WMS
{
    [Serializable]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaintainItemQuery))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.GSP.Maintain.Model")]
    public class StockItemQuery : Calmerio.Model.NotifiableObject, Calmerio.Model.IDataSpecified
    {
        public StockItemQuery()
        {
            IDataSpecifiedHelper.InitSpecified(this);
            oid = -100;
        }

        public int MaintainType
        {
            get
            {
                return this.maintain_type;
            }
            set
            {
                this.maintain_type = value;
                MaintanTypeChanged();
            }
        }

        /// <summary>
        ///  变更维护类型对应的默认天数
        /// </summary>
        private void MaintanTypeChanged()
        {
            switch (maintain_type)
            {
                case 1:
                    days = 30;
                    break;
                case 3:
                    days = 10;
                    break;
                default:
                    days = 90;
                    break;
            }
            OnPropertyChanged("days");
        }

        private int blocked_typeField;

        private bool blocked_typeFieldSpecified;

        private int daysField;

        private bool daysFieldSpecified;

        private string inv_keyField;

        private string inv_scField;

        private bool is_cmField;

        private bool is_cmFieldSpecified;

        private System.Nullable<bool> is_on_stockField;

        private bool is_on_stockFieldSpecified;

        private int is_postField;

        private bool is_postFieldSpecified;

        private int maintain_typeField;

        private bool maintain_typeFieldSpecified;

        private int oidField;

        private bool oidFieldSpecified;

        private string seat_idField;

        public int blocked_type
        {
            get
            {
                return this.blocked_typeField;
            }
            set
            {
                this.blocked_typeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool blocked_typeSpecified
        {
            get
            {
                return this.blocked_typeFieldSpecified;
            }
            set
            {
                this.blocked_typeFieldSpecified = value;
            }
        }

        public int days
        {
            get
            {
                return this.daysField;
            }
            set
            {
                this.daysField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool daysSpecified
        {
            get
            {
                return this.daysFieldSpecified;
            }
            set
            {
                this.daysFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string inv_key
        {
            get
            {
                return this.inv_keyField;
            }
            set
            {
                this.inv_keyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string inv_sc
        {
            get
            {
                return this.inv_scField;
            }
            set
            {
                this.inv_scField = value;
            }
        }

        public bool is_cm
        {
            get
            {
                return this.is_cmField;
            }
            set
            {
                this.is_cmField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_cmSpecified
        {
            get
            {
                return this.is_cmFieldSpecified;
            }
            set
            {
                this.is_cmFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> is_on_stock
        {
            get
            {
                return this.is_on_stockField;
            }
            set
            {
                this.is_on_stockField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_on_stockSpecified
        {
            get
            {
                return this.is_on_stockFieldSpecified;
            }
            set
            {
                this.is_on_stockFieldSpecified = value;
            }
        }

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

        public int maintain_type
        {
            get
            {
                return this.maintain_typeField;
            }
            set
            {
                this.maintain_typeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maintain_typeSpecified
        {
            get
            {
                return this.maintain_typeFieldSpecified;
            }
            set
            {
                this.maintain_typeFieldSpecified = value;
            }
        }

        public int oid
        {
            get
            {
                return this.oidField;
            }
            set
            {
                this.oidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oidSpecified
        {
            get
            {
                return this.oidFieldSpecified;
            }
            set
            {
                this.oidFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string seat_id
        {
            get
            {
                return this.seat_idField;
            }
            set
            {
                this.seat_idField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.GSP.Maintain.Model")]
    public class MaintainItemQuery : StockItemQuery, Calmerio.Model.IQueryDate, Calmerio.Model.IDataSpecified
    {
        public MaintainItemQuery()
        {
            IQueryDateHelper.Init(this);
            oid = -100;
            maintain_type = -100;
        }

        private string messageField;

        private System.DateTime max_dtField;

        private bool max_dtFieldSpecified;

        private System.DateTime min_dtField;

        private bool min_dtFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string Message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }

        public System.DateTime max_dt
        {
            get
            {
                return this.max_dtField;
            }
            set
            {
                this.max_dtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool max_dtSpecified
        {
            get
            {
                return this.max_dtFieldSpecified;
            }
            set
            {
                this.max_dtFieldSpecified = value;
            }
        }

        public System.DateTime min_dt
        {
            get
            {
                return this.min_dtField;
            }
            set
            {
                this.min_dtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool min_dtSpecified
        {
            get
            {
                return this.min_dtFieldSpecified;
            }
            set
            {
                this.min_dtFieldSpecified = value;
            }
        }
    }
}
