using System;

namespace Smart.Data.WMS {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public class SeatInvQuery: InvQuery, ISKU, IAppInv {
        private string expr_txField;
        
        private string prod_txField;

        private string sbat_codeField;
        
        private string seat_blocked_type_nameField;
        
        private string seat_idField;
        
        private string udiField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string expr_tx {
            get {
                return this.expr_txField;
            }
            set {
                this.expr_txField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string prod_tx {
            get {
                return this.prod_txField;
            }
            set {
                this.prod_txField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sbat_code {
            get {
                return this.sbat_codeField;
            }
            set {
                this.sbat_codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string seat_blocked_type_name {
            get {
                return this.seat_blocked_type_nameField;
            }
            set {
                this.seat_blocked_type_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string seat_id {
            get {
                return this.seat_idField;
            }
            set {
                this.seat_idField = value;
            }
        }
        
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
