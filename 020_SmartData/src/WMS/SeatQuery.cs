using System;
using System.Xml.Serialization;

namespace Smart.Data.WMS
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public class SeatQuery
    {

        private string bat_codeField;

        private System.Nullable<int> inv_idField;

        private bool inv_idFieldSpecified;

        private string lot_noField;

        private System.DateTime max_created_atField;

        private bool max_created_atFieldSpecified;

        private System.DateTime min_created_atField;

        private bool min_created_atFieldSpecified;

        private decimal qtyField;

        private bool qtyFieldSpecified;

        private string seat_idField;

        public int sort { get; set; }
        /// <remarks/>
        [XmlElementAttribute(IsNullable = true)]
        public string bat_code
        {
            get
            {
                return this.bat_codeField;
            }
            set
            {
                this.bat_codeField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> inv_id
        {
            get
            {
                return this.inv_idField;
            }
            set
            {
                this.inv_idField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool inv_idSpecified
        {
            get
            {
                return this.inv_idFieldSpecified;
            }
            set
            {
                this.inv_idFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable = true)]
        public string lot_no
        {
            get
            {
                return this.lot_noField;
            }
            set
            {
                this.lot_noField = value;
            }
        }

        public System.DateTime max_created_at
        {
            get
            {
                return this.max_created_atField;
            }
            set
            {
                this.max_created_atField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool max_created_atSpecified
        {
            get
            {
                return this.max_created_atFieldSpecified;
            }
            set
            {
                this.max_created_atFieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.DateTime min_created_at
        {
            get
            {
                return this.min_created_atField;
            }
            set
            {
                this.min_created_atField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool min_created_atSpecified
        {
            get
            {
                return this.min_created_atFieldSpecified;
            }
            set
            {
                this.min_created_atFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal qty
        {
            get
            {
                return this.qtyField;
            }
            set
            {
                this.qtyField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool qtySpecified
        {
            get
            {
                return this.qtyFieldSpecified;
            }
            set
            {
                this.qtyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable = true)]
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

}
