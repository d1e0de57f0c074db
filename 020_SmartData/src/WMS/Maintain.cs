using System;
using System.Xml.Serialization;
using Calmerio.Model;

namespace Smart.Data.WMS
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.GSP.Maintain.Model")]
    public class StockItemKey : Calmerio.Model.IDataSpecified
    {

        private int bat_idField;

        private bool bat_idFieldSpecified;

        private System.Nullable<decimal> checked_qtyField;

        private bool checked_qtyFieldSpecified;

        private System.Nullable<System.DateTime> in_stock_atField;

        private bool in_stock_atFieldSpecified;

        private System.Nullable<System.DateTime> last_maintain_atField;

        private bool last_maintain_atFieldSpecified;

        private string seat_idField;

        public StockItemKey()
        {
            IDataSpecifiedHelper.InitSpecified(this);
        }

        public int bat_id
        {
            get
            {
                return this.bat_idField;
            }
            set
            {
                this.bat_idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bat_idSpecified
        {
            get
            {
                return this.bat_idFieldSpecified;
            }
            set
            {
                this.bat_idFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> checked_qty
        {
            get
            {
                return this.checked_qtyField;
            }
            set
            {
                this.checked_qtyField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checked_qtySpecified
        {
            get
            {
                return this.checked_qtyFieldSpecified;
            }
            set
            {
                this.checked_qtyFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> in_stock_at
        {
            get
            {
                return this.in_stock_atField;
            }
            set
            {
                this.in_stock_atField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool in_stock_atSpecified
        {
            get
            {
                return this.in_stock_atFieldSpecified;
            }
            set
            {
                this.in_stock_atFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> last_maintain_at
        {
            get
            {
                return this.last_maintain_atField;
            }
            set
            {
                this.last_maintain_atField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool last_maintain_atSpecified
        {
            get
            {
                return this.last_maintain_atFieldSpecified;
            }
            set
            {
                this.last_maintain_atFieldSpecified = value;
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
    public class Maintain : Calmerio.Model.EditableObject, Calmerio.Model.IEditStatus, Calmerio.Model.IDataSpecified
    {

        private System.Nullable<int> check_mtdField;

        private bool check_mtdFieldSpecified;

        private System.Nullable<int> checked_byField;

        private bool checked_byFieldSpecified;

        private System.Nullable<int> contentField;

        private bool contentFieldSpecified;

        private System.DateTime created_atField;

        private bool created_atFieldSpecified;

        private int created_byField;

        private bool created_byFieldSpecified;

        private System.Nullable<int> dealField;

        private bool dealFieldSpecified;

        private System.Nullable<int> deviceField;

        private bool deviceFieldSpecified;

        private System.Nullable<int> envField;

        private bool envFieldSpecified;

        private System.Nullable<System.DateTime> maintain_atField;

        private bool maintain_atFieldSpecified;

        private int maintain_typeField;

        private bool maintain_typeFieldSpecified;

        private System.Nullable<int> mtdField;

        private bool mtdFieldSpecified;

        private string noteField;

        private string precautionField;

        private string problemField;

        private System.Nullable<int> qc_resultField;

        private bool qc_resultFieldSpecified;

        private int status_idField;

        private bool status_idFieldSpecified;

        public Maintain()
        {
            IDataSpecifiedHelper.InitSpecified(this);
        }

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
    }
}
