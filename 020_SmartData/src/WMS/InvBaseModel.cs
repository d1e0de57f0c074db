using System;

namespace Smart.Data.WMS {
    using System.Xml.Serialization;

    [XmlIncludeAttribute(typeof(InvOutQuery))]
    [XmlIncludeAttribute(typeof(SeatInvLogQuery))]
    [XmlIncludeAttribute(typeof(InvQuery))]
    [XmlIncludeAttribute(typeof(SeatInvQuery))]
    [XmlIncludeAttribute(typeof(InvQtyBaseModel))]
    [XmlIncludeAttribute(typeof(InvProdExprModel))]
    [XmlIncludeAttribute(typeof(CheckedItem))]
    [XmlIncludeAttribute(typeof(PWItem))]
    [XmlIncludeAttribute(typeof(ReviewItem))]
    [XmlIncludeAttribute(typeof(Seat))]
    [XmlIncludeAttribute(typeof(SeatBlocked))]
    [XmlIncludeAttribute(typeof(FCLOutMonItem))]
    [XmlIncludeAttribute(typeof(BillItemBase))]
    [XmlIncludeAttribute(typeof(CheckedQtyBillItemBase))]
    [XmlIncludeAttribute(typeof(OrderItem))]
    [XmlIncludeAttribute(typeof(TPLOrderItem))]
    [XmlIncludeAttribute(typeof(PickOrderItem))]
    [XmlIncludeAttribute(typeof(RecOrderItem))]
    [XmlIncludeAttribute(typeof(RecRecItem))]
    [XmlIncludeAttribute(typeof(RecCheckItem))]
    [XmlIncludeAttribute(typeof(StockItem))]
    [XmlIncludeAttribute(typeof(MaintainItem))]
    [XmlIncludeAttribute(typeof(SeatOrderItem))]
    [XmlIncludeAttribute(typeof(WmsInv))]
    [XmlIncludeAttribute(typeof(SeatQtyUpdateDetail))]
    [XmlIncludeAttribute(typeof(SeatActionSum))]
    [XmlIncludeAttribute(typeof(InvInQuery))]
    [XmlIncludeAttribute(typeof(LoadTaskReviewPackItemBase))]
    [XmlIncludeAttribute(typeof(LoadTaskReviewPackItem))]
    [XmlIncludeAttribute(typeof(LoadTaskReviewPackItemQuery))]
    [XmlIncludeAttribute(typeof(CheckPicBat))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public class InvBaseModel: QueryableInv {
        private int blocked_typeField;
        
        private bool blocked_typeFieldSpecified;
        
        private string blocked_type_nameField;
        
        private string dose_nameField;
        
        private int fcl_qtyField;
        
        private bool fcl_qtyFieldSpecified;
        
        private string inv_mahField;
        
        private string inv_manuField;
        
        private string inv_originField;
        
        private string inv_specField;
        
        private string inv_unit_nameField;
        
        private int oidField;
        
        private bool oidFieldSpecified;

        private string onameField;

        public int blocked_type {
            get {
                return this.blocked_typeField;
            }
            set {
                this.blocked_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool blocked_typeSpecified {
            get {
                return this.blocked_typeFieldSpecified;
            }
            set {
                this.blocked_typeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string blocked_type_name {
            get {
                return this.blocked_type_nameField;
            }
            set {
                this.blocked_type_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dose_name {
            get {
                return this.dose_nameField;
            }
            set {
                this.dose_nameField = value;
            }
        }
        
        public int fcl_qty {
            get {
                return this.fcl_qtyField;
            }
            set {
                this.fcl_qtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcl_qtySpecified {
            get {
                return this.fcl_qtyFieldSpecified;
            }
            set {
                this.fcl_qtyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_mah {
            get {
                return this.inv_mahField;
            }
            set {
                this.inv_mahField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_manu {
            get {
                return this.inv_manuField;
            }
            set {
                this.inv_manuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_origin {
            get {
                return this.inv_originField;
            }
            set {
                this.inv_originField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_spec {
            get {
                return this.inv_specField;
            }
            set {
                this.inv_specField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_unit_name {
            get {
                return this.inv_unit_nameField;
            }
            set {
                this.inv_unit_nameField = value;
            }
        }
        
        public int oid {
            get {
                return this.oidField;
            }
            set {
                this.oidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oidSpecified {
            get {
                return this.oidFieldSpecified;
            }
            set {
                this.oidFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string oname {
            get {
                return this.onameField;
            }
            set {
                this.onameField = value;
            }
        }
    }
    
}
