using System;
using System.Xml.Serialization;

namespace Smart.Data.WMS
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public class InvSeatLogQuery : ISKU, IAppInv
    {
        private int action_idField;

        private bool action_idFieldSpecified;

        private string actor_nameField;

        private decimal balanceField;

        private bool balanceFieldSpecified;

        private string bat_codeField;

        private int blocked_typeField;

        private bool blocked_typeFieldSpecified;

        private string blocked_type_nameField;

        private System.DateTime created_atField;

        private bool created_atFieldSpecified;

        private int inv_idField;

        private bool inv_idFieldSpecified;

        private string inv_manuField;

        private string inv_originField;

        private string lot_noField;

        private string partner_nameField;

        private decimal qtyField;

        private bool qtyFieldSpecified;

        private string sbat_codeField;

        private string seat_idField;

        private string udiField;

        public string action_name
        {
            get { return getActionName(); }
        }

        private string getActionName()
        {
            switch (this.action)
            {
                case SeatActionType.Putaway:
                    return "上货";
                case SeatActionType.QtyUpdate:
                    return "盘点";
                case SeatActionType.Pick:
                    return "分拣";
                case SeatActionType.MoveOut:
                    return "移出";
                case SeatActionType.MoveIn:
                    return "移入";
                case SeatActionType.Review:
                    return "复核";
                default:
                    return string.Empty;
            }
        }

        public SeatActionType action
        {
            get { return ((SeatActionType)(System.Enum.ToObject(typeof(SeatActionType), this.action_id))); }
        }
        /// <remarks/>
        public int action_id
        {
            get
            {
                return this.action_idField;
            }
            set
            {
                this.action_idField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool action_idSpecified
        {
            get
            {
                return this.action_idFieldSpecified;
            }
            set
            {
                this.action_idFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable = true)]
        public string actor_name
        {
            get
            {
                return this.actor_nameField;
            }
            set
            {
                this.actor_nameField = value;
            }
        }

        /// <remarks/>
        public decimal balance
        {
            get
            {
                return this.balanceField;
            }
            set
            {
                this.balanceField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool balanceSpecified
        {
            get
            {
                return this.balanceFieldSpecified;
            }
            set
            {
                this.balanceFieldSpecified = value;
            }
        }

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

        /// <remarks/>
        [XmlIgnore]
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

        /// <remarks/>
        [XmlElementAttribute(IsNullable = true)]
        public string blocked_type_name
        {
            get
            {
                return this.blocked_type_nameField;
            }
            set
            {
                this.blocked_type_nameField = value;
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
        [XmlIgnore]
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
        public int inv_id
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
        public string inv_manu
        {
            get
            {
                return this.inv_manuField;
            }
            set
            {
                this.inv_manuField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable = true)]
        public string inv_origin
        {
            get
            {
                return this.inv_originField;
            }
            set
            {
                this.inv_originField = value;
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

        /// <remarks/>
        [XmlElementAttribute(IsNullable = true)]
        public string partner_name
        {
            get
            {
                return this.partner_nameField;
            }
            set
            {
                this.partner_nameField = value;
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
        public string sbat_code
        {
            get
            {
                return this.sbat_codeField;
            }
            set
            {
                this.sbat_codeField = value;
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

        /// <remarks/>
        [XmlElementAttribute(IsNullable = true)]
        public string udi
        {
            get
            {
                return this.udiField;
            }
            set
            {
                this.udiField = value;
            }
        }
    }
}
