namespace Smart.Data.WMS{
    using System;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Pick.Order.Model")]
    public class PickOrderItem : OrderItem {
        
        private System.Nullable<System.DateTime> checked_atField;
        
        private bool checked_atFieldSpecified;
        
        private string order_codeField;
        
        private System.DateTime order_created_atField;
        
        private bool order_created_atFieldSpecified;
        
        private int order_status_idField;
        
        private bool order_status_idFieldSpecified;
        
        private string rtask_idField;
        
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
        public string rtask_id {
            get {
                return this.rtask_idField;
            }
            set {
                this.rtask_idField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecRecItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecCheckItem))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Rec.Model")]
    public class RecOrderItem : OrderItem {
        
        private int check_status_idField;
        
        private bool check_status_idFieldSpecified;
        
        private string inv_abc_classField;
        
        private string last_fcl_seatField;
        
        private string last_lcl_seatField;
        
        private System.Nullable<System.DateTime> last_pw_atField;
        
        private bool last_pw_atFieldSpecified;
        
        private decimal left_rec_qtyField;
        
        private bool left_rec_qtyFieldSpecified;
        
        private System.Nullable<decimal> order_rec_qtyField;
        
        private bool order_rec_qtyFieldSpecified;
        
        private int rec_status_idField;
        
        private bool rec_status_idFieldSpecified;
        
        private System.Nullable<System.DateTime> reg_expr_atField;
        
        private bool reg_expr_atFieldSpecified;
        
        public int check_status_id {
            get {
                return this.check_status_idField;
            }
            set {
                this.check_status_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool check_status_idSpecified {
            get {
                return this.check_status_idFieldSpecified;
            }
            set {
                this.check_status_idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_abc_class {
            get {
                return this.inv_abc_classField;
            }
            set {
                this.inv_abc_classField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string last_fcl_seat {
            get {
                return this.last_fcl_seatField;
            }
            set {
                this.last_fcl_seatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string last_lcl_seat {
            get {
                return this.last_lcl_seatField;
            }
            set {
                this.last_lcl_seatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> last_pw_at {
            get {
                return this.last_pw_atField;
            }
            set {
                this.last_pw_atField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool last_pw_atSpecified {
            get {
                return this.last_pw_atFieldSpecified;
            }
            set {
                this.last_pw_atFieldSpecified = value;
            }
        }
        
        public decimal left_rec_qty {
            get {
                return this.left_rec_qtyField;
            }
            set {
                this.left_rec_qtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool left_rec_qtySpecified {
            get {
                return this.left_rec_qtyFieldSpecified;
            }
            set {
                this.left_rec_qtyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> order_rec_qty {
            get {
                return this.order_rec_qtyField;
            }
            set {
                this.order_rec_qtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool order_rec_qtySpecified {
            get {
                return this.order_rec_qtyFieldSpecified;
            }
            set {
                this.order_rec_qtyFieldSpecified = value;
            }
        }
        
        public int rec_status_id {
            get {
                return this.rec_status_idField;
            }
            set {
                this.rec_status_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rec_status_idSpecified {
            get {
                return this.rec_status_idFieldSpecified;
            }
            set {
                this.rec_status_idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> reg_expr_at {
            get {
                return this.reg_expr_atField;
            }
            set {
                this.reg_expr_atField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reg_expr_atSpecified {
            get {
                return this.reg_expr_atFieldSpecified;
            }
            set {
                this.reg_expr_atFieldSpecified = value;
            }
        }
    }
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecCheckItem))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Rec.Model")]
    public partial class RecRecItem : RecOrderItem, IIsCM, Calmerio.Model.IEditStatus, Smart.Data.WMS.Model.IOid, Calmerio.Model.IDataSpecified, System.ICloneable {
        
        private string expr_txField;
        
        private bool is_sku_changedField;
        
        private bool is_sku_changedFieldSpecified;
        
        private string manu_idField;
        
        private string manu_txField;
        
        private int move_type_idField;
        
        private bool move_type_idFieldSpecified;
        
        private string order_codeField;
        
        private int order_status_idField;
        
        private bool order_status_idFieldSpecified;
        
        private string order_type_nameField;
        
        private string origin_idField;
        
        private string origin_txField;
        
        private string partner_nameField;
        
        private string prod_txField;
        
        private System.Nullable<System.DateTime> rec_atField;
        
        private bool rec_atFieldSpecified;
        
        private System.Nullable<decimal> rec_checked_qtyField;
        
        private bool rec_checked_qtyFieldSpecified;
        
        private string rec_idField;
        
        private System.Nullable<decimal> rec_left_check_qtyField;
        
        private bool rec_left_check_qtyFieldSpecified;
        
        private string rec_noteField;
        
        private System.Nullable<decimal> rec_priceField;
        
        private bool rec_priceFieldSpecified;
        
        private System.Nullable<decimal> rec_qtyField;
        
        private bool rec_qtyFieldSpecified;
        
        private string sku_idField;
        
        public RecRecItem() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified<RecRecItem>(this);
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string expr_tx {
            get {
                return this.expr_txField;
            }
            set {
                this.expr_txField = value;
            }
        }
        
        public bool is_sku_changed {
            get {
                return this.is_sku_changedField;
            }
            set {
                this.is_sku_changedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_sku_changedSpecified {
            get {
                return this.is_sku_changedFieldSpecified;
            }
            set {
                this.is_sku_changedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string manu_id {
            get {
                return this.manu_idField;
            }
            set {
                this.manu_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string manu_tx {
            get {
                return this.manu_txField;
            }
            set {
                this.manu_txField = value;
            }
        }
        
        public int move_type_id {
            get {
                return this.move_type_idField;
            }
            set {
                this.move_type_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool move_type_idSpecified {
            get {
                return this.move_type_idFieldSpecified;
            }
            set {
                this.move_type_idFieldSpecified = value;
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
        public string order_type_name {
            get {
                return this.order_type_nameField;
            }
            set {
                this.order_type_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string origin_id {
            get {
                return this.origin_idField;
            }
            set {
                this.origin_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string origin_tx {
            get {
                return this.origin_txField;
            }
            set {
                this.origin_txField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner_name {
            get {
                return this.partner_nameField;
            }
            set {
                this.partner_nameField = value;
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
        public System.Nullable<System.DateTime> rec_at {
            get {
                return this.rec_atField;
            }
            set {
                this.rec_atField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rec_atSpecified {
            get {
                return this.rec_atFieldSpecified;
            }
            set {
                this.rec_atFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> rec_checked_qty {
            get {
                return this.rec_checked_qtyField;
            }
            set {
                this.rec_checked_qtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rec_checked_qtySpecified {
            get {
                return this.rec_checked_qtyFieldSpecified;
            }
            set {
                this.rec_checked_qtyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string rec_id {
            get {
                return this.rec_idField;
            }
            set {
                this.rec_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> rec_left_check_qty {
            get {
                return this.rec_left_check_qtyField;
            }
            set {
                this.rec_left_check_qtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rec_left_check_qtySpecified {
            get {
                return this.rec_left_check_qtyFieldSpecified;
            }
            set {
                this.rec_left_check_qtyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string rec_note {
            get {
                return this.rec_noteField;
            }
            set {
                this.rec_noteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> rec_price {
            get {
                return this.rec_priceField;
            }
            set {
                this.rec_priceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rec_priceSpecified {
            get {
                return this.rec_priceFieldSpecified;
            }
            set {
                this.rec_priceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> rec_qty {
            get {
                return this.rec_qtyField;
            }
            set {
                this.rec_qtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rec_qtySpecified {
            get {
                return this.rec_qtyFieldSpecified;
            }
            set {
                this.rec_qtyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sku_id {
            get {
                return this.sku_idField;
            }
            set {
                this.sku_idField = value;
            }
        }
        
        public decimal left_rec_qty_edit {
            get {
                return this.left_rec_qty + this.rec_qty_last;
            }
        }
        
        public System.Nullable<decimal> left_check_qty {
            get {
                return this.rec_qty - this.rec_checked_qty;
            }
        }
        
        public decimal rec_amt {
            get {
                return this.rec_qty.GetValueOrDefault() * this.price;
            }
        }
        
        public decimal rec_qty_last {
            get;
            set;
        }
        
        public object Clone() {
            return base.MemberwiseClone();
        }
    }
}
