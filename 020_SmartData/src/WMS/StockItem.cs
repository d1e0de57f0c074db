namespace Smart.Data.WMS
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.GSP.Maintain.Model")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaintainItem))]
    public class StockItem : InvBaseModel, ISKU, IAppInv, IInvGridView, IInvBase, IInvInfoBase, IInvBat, IStockItem
    {
        private int bat_idField;

        private bool bat_idFieldSpecified;

        private string expr_txField;

        private System.Nullable<System.DateTime> in_stock_atField;

        private bool in_stock_atFieldSpecified;

        private string inv_scField;

        private System.Nullable<System.DateTime> last_maintain_atField;

        private bool last_maintain_atFieldSpecified;

        private int maintain_typeField;

        private bool maintain_typeFieldSpecified;

        private string maintain_type_txField;

        private string prod_txField;

        private decimal qtyField;

        private bool qtyFieldSpecified;

        private string sbat_codeField;

        private string seat_idField;

        private string udiField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string expr_tx
        {
            get
            {
                return this.expr_txField;
            }
            set
            {
                this.expr_txField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string maintain_type_tx
        {
            get
            {
                return this.maintain_type_txField;
            }
            set
            {
                this.maintain_type_txField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string prod_tx
        {
            get
            {
                return this.prod_txField;
            }
            set
            {
                this.prod_txField = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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

        public bool is_selected { get; set; }

        public StockItem() 
        {
        }
    }
}
