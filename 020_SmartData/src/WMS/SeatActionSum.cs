namespace Smart.Data.WMS
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Query")]
    public class SeatActionSum : InvBaseModel, ISKU, IAppInv {
        
        private decimal cur_qtyField;
        
        private bool cur_qtyFieldSpecified;
        
        private string expr_txField;

        private decimal io_qtyField;

        private bool io_qtyFieldSpecified;
        
        private bool is_big_packField;
        
        private bool is_big_packFieldSpecified;
        
        private string prod_txField;

        private string sbat_codeField;
        
        private string seat_idField;
        
        private string udiField;
        
        /// <remarks/>
        public decimal cur_qty {
            get {
                return this.cur_qtyField;
            }
            set {
                this.cur_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cur_qtySpecified {
            get {
                return this.cur_qtyFieldSpecified;
            }
            set {
                this.cur_qtyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string expr_tx {
            get {
                return this.expr_txField;
            }
            set {
                this.expr_txField = value;
            }
        }
        
        /// <remarks/>
        public decimal io_qty {
            get {
                return this.io_qtyField;
            }
            set {
                this.io_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool io_qtySpecified {
            get {
                return this.io_qtyFieldSpecified;
            }
            set {
                this.io_qtyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool is_big_pack {
            get {
                return this.is_big_packField;
            }
            set {
                this.is_big_packField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_big_packSpecified {
            get {
                return this.is_big_packFieldSpecified;
            }
            set {
                this.is_big_packFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string prod_tx {
            get {
                return this.prod_txField;
            }
            set {
                this.prod_txField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sbat_code {
            get {
                return this.sbat_codeField;
            }
            set {
                this.sbat_codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string seat_id {
            get {
                return this.seat_idField;
            }
            set {
                this.seat_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string udi {
            get {
                return this.udiField;
            }
            set {
                this.udiField = value;
            }
        }
    }
}
