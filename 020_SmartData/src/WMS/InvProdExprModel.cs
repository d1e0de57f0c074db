using System;

namespace Smart.Data.WMS {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CheckedItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PWItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReviewItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Seat))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatBlocked))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FCLOutMonItem))]
    public class InvProdExprModel: InvQtyBaseModel {
        
        private string expr_txField;
        
        private string prod_txField;
        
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvProdExprModel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CheckedItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PWItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReviewItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Seat))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatBlocked))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FCLOutMonItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BillItemBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CheckedQtyBillItemBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPLOrderItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PickOrderItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecOrderItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecRecItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecCheckItem))]
    public class InvQtyBaseModel : InvBaseModel {
        
        private decimal qtyField;
        
        private bool qtyFieldSpecified;
        
        public decimal qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtySpecified {
            get {
                return this.qtyFieldSpecified;
            }
            set {
                this.qtyFieldSpecified = value;
            }
        }
    }
}
