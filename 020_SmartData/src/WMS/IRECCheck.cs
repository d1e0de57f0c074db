namespace Smart.Data.WMS{
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPLOrderItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PickOrderItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecOrderItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecRecItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecCheckItem))]
    public class CheckedQtyBillItemBase : BillItemBase {
        
        private decimal amtField;
        
        private bool amtFieldSpecified;
        
        private System.Nullable<decimal> checked_qtyField;
        
        private bool checked_qtyFieldSpecified;
        
        private decimal priceField;
        
        private bool priceFieldSpecified;
        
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
        public System.Nullable<decimal> checked_qty {
            get {
                return this.checked_qtyField;
            }
            set {
                this.checked_qtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checked_qtySpecified {
            get {
                return this.checked_qtyFieldSpecified;
            }
            set {
                this.checked_qtyFieldSpecified = value;
            }
        }
        
        public decimal price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool priceSpecified {
            get {
                return this.priceFieldSpecified;
            }
            set {
                this.priceFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPLOrderItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PickOrderItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecOrderItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecRecItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecCheckItem))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public partial class OrderItem : CheckedQtyBillItemBase, ISKU, IAppInv {
        
        private int dirField;
        
        private bool dirFieldSpecified;
        
        private string eidField;
        
        private int ext_idField;
        
        private bool ext_idFieldSpecified;
        
        private string inv_scField;
        
        private bool is_dcField;
        
        private bool is_dcFieldSpecified;
        
        private bool is_supervise_codeField;
        
        private bool is_supervise_codeFieldSpecified;
        
        private string root_idField;
        
        private string sbat_codeField;
        
        private string udiField;
        
        public int dir {
            get {
                return this.dirField;
            }
            set {
                this.dirField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dirSpecified {
            get {
                return this.dirFieldSpecified;
            }
            set {
                this.dirFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string eid {
            get {
                return this.eidField;
            }
            set {
                this.eidField = value;
            }
        }
        
        public int ext_id {
            get {
                return this.ext_idField;
            }
            set {
                this.ext_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ext_idSpecified {
            get {
                return this.ext_idFieldSpecified;
            }
            set {
                this.ext_idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_sc {
            get {
                return this.inv_scField;
            }
            set {
                this.inv_scField = value;
            }
        }
        
        public bool is_dc {
            get {
                return this.is_dcField;
            }
            set {
                this.is_dcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_dcSpecified {
            get {
                return this.is_dcFieldSpecified;
            }
            set {
                this.is_dcFieldSpecified = value;
            }
        }
        
        public bool is_supervise_code {
            get {
                return this.is_supervise_codeField;
            }
            set {
                this.is_supervise_codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_supervise_codeSpecified {
            get {
                return this.is_supervise_codeFieldSpecified;
            }
            set {
                this.is_supervise_codeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string root_id {
            get {
                return this.root_idField;
            }
            set {
                this.root_idField = value;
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
        public string udi {
            get {
                return this.udiField;
            }
            set {
                this.udiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.TPL")]
    public class TPLOrderItem : OrderItem {
        
        private System.Nullable<System.DateTime> checked_atField;
        
        private bool checked_atFieldSpecified;
        
        private string order_codeField;
        
        private System.DateTime order_created_atField;
        
        private bool order_created_atFieldSpecified;
        
        private int order_status_idField;
        
        private bool order_status_idFieldSpecified;
        
        private string seat_idField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> checked_at {
            get {
                return this.checked_atField;
            }
            set {
                this.checked_atField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checked_atSpecified {
            get {
                return this.checked_atFieldSpecified;
            }
            set {
                this.checked_atFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string order_code {
            get {
                return this.order_codeField;
            }
            set {
                this.order_codeField = value;
            }
        }
        
        public System.DateTime order_created_at {
            get {
                return this.order_created_atField;
            }
            set {
                this.order_created_atField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool order_created_atSpecified {
            get {
                return this.order_created_atFieldSpecified;
            }
            set {
                this.order_created_atFieldSpecified = value;
            }
        }
        
        public int order_status_id {
            get {
                return this.order_status_idField;
            }
            set {
                this.order_status_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool order_status_idSpecified {
            get {
                return this.order_status_idFieldSpecified;
            }
            set {
                this.order_status_idFieldSpecified = value;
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
    }
}
