namespace Smart.Data.WMS
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Query")]
    public class InvInQuery : InvBaseModel, ISKU, IAppInv, IInvDesc, IInvDescBase {
        
        private string bill_codeField;
        
        private string bill_idField;
        
        private System.Nullable<System.DateTime> checked_atField;
        private bool checked_atFieldSpecified;
        
        private string checked_by_nameField;
        
        private System.Nullable<decimal> checked_qtyField;
        
        private bool checked_qtyFieldSpecified;
        
        private System.DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private string detail_idField;
        
        private string partner_asst_codeField;
        
        private string partner_nameField;

        private decimal qtyField;
        
        private bool qtyFieldSpecified;
        
        private string sbat_codeField;
        
        private string seat_idField;
        
        private string udiField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string bill_code {
            get {
                return this.bill_codeField;
            }
            set {
                this.bill_codeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string bill_id {
            get {
                return this.bill_idField;
            }
            set {
                this.bill_idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> checked_at {
            get {
                return this.checked_atField;
            }
            set {
                this.checked_atField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checked_atSpecified {
            get {
                return this.checked_atFieldSpecified;
            }
            set {
                this.checked_atFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string checked_by_name {
            get {
                return this.checked_by_nameField;
            }
            set {
                this.checked_by_nameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> checked_qty {
            get {
                return this.checked_qtyField;
            }
            set {
                this.checked_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checked_qtySpecified {
            get {
                return this.checked_qtyFieldSpecified;
            }
            set {
                this.checked_qtyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool created_atSpecified {
            get {
                return this.created_atFieldSpecified;
            }
            set {
                this.created_atFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string detail_id {
            get {
                return this.detail_idField;
            }
            set {
                this.detail_idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner_asst_code {
            get {
                return this.partner_asst_codeField;
            }
            set {
                this.partner_asst_codeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner_name {
            get {
                return this.partner_nameField;
            }
            set {
                this.partner_nameField = value;
            }
        }

        /// <remarks/>
        public decimal qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtySpecified {
            get {
                return this.qtyFieldSpecified;
            }
            set {
                this.qtyFieldSpecified = value;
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

        public string inv_desc => IInterfaceHelper.GetInvDesc(this);

        public bool is_checked => checked_at.HasValue;

        public decimal wait_qty => qty - checked_qty.GetValueOrDefault();
    }
}
