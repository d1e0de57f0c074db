using System;
using Calmerio.Model;

namespace Smart.Data.WMS {
    using System.Xml.Serialization;

    [XmlIncludeAttribute(typeof(InvBaseModel))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Pos.Model")]
    public class QueryableInv : EditableObject, IIsCM {
        private string approval_noField;
        
        private string bat_codeField;
        
        private string inv_asst_codeField;
        
        private string inv_barcodeField;
        
        private string inv_codeField;
        
        private int inv_idField;
        
        private bool inv_idFieldSpecified;
        
        private string inv_nameField;
        
        private bool is_cmField;
        
        private bool is_cmFieldSpecified;
        
        private string lot_noField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string approval_no {
            get { return this.approval_noField;}
            set { this.approval_noField = value;}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string bat_code {
            get { return this.bat_codeField;}
            set { this.bat_codeField = value;}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_asst_code {
            get { return this.inv_asst_codeField;}
            set { this.inv_asst_codeField = value;}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_barcode {
            get { return this.inv_barcodeField;}
            set { this.inv_barcodeField = value;}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_code {
            get { return this.inv_codeField;}
            set { this.inv_codeField = value;}
        }
        
        public int inv_id {
            get { return this.inv_idField;}
            set { this.inv_idField = value;}
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inv_idSpecified {
            get { return this.inv_idFieldSpecified;}
            set { this.inv_idFieldSpecified = value;}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_name {
            get { return this.inv_nameField;}
            set { this.inv_nameField = value;}
        }
        
        public bool is_cm {
            get { return this.is_cmField;}
            set { this.is_cmField = value;}
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_cmSpecified {
            get { return this.is_cmFieldSpecified;}
            set { this.is_cmFieldSpecified = value;}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string lot_no {
            get { return this.lot_noField;}
            set { this.lot_noField = value;}
        }
    }
}
