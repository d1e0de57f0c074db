namespace Smart.Data.WMS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Interface.DTO")]
    public partial class SeatQtyUpdate {
        
        private System.DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private string creator_nameField;
        
        private string idField;
        
        private int inv_addedField;
        
        private bool inv_addedFieldSpecified;
        
        private int inv_countField;
        
        private bool inv_countFieldSpecified;
        
        private int inv_descedField;
        
        private bool inv_descedFieldSpecified;
        
        private int oidField;
        
        private bool oidFieldSpecified;
        
        private string onameField;
        
        private int seat_inv_countField;
        
        private bool seat_inv_countFieldSpecified;
        
        private int status_idField;
        
        private bool status_idFieldSpecified;
        
        public string status_desc {
            get {
                string descri;
                switch (status_id) {
                    case 0:
                        descri = "等待";
                        break;
                    case 1:
                        descri = "处理中";
                        break;
                    case 2:
                        descri = "结束";
                        break;
                    default:
                        descri = "等待";
                        break;
                }
                return descri;
            }
        }
        
        public System.DateTime created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool created_atSpecified {
            get {
                return this.created_atFieldSpecified;
            }
            set {
                this.created_atFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string creator_name {
            get {
                return this.creator_nameField;
            }
            set {
                this.creator_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int inv_added {
            get {
                return this.inv_addedField;
            }
            set {
                this.inv_addedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inv_addedSpecified {
            get {
                return this.inv_addedFieldSpecified;
            }
            set {
                this.inv_addedFieldSpecified = value;
            }
        }
        
        public int inv_count {
            get {
                return this.inv_countField;
            }
            set {
                this.inv_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inv_countSpecified {
            get {
                return this.inv_countFieldSpecified;
            }
            set {
                this.inv_countFieldSpecified = value;
            }
        }
        
        public int inv_desced {
            get {
                return this.inv_descedField;
            }
            set {
                this.inv_descedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inv_descedSpecified {
            get {
                return this.inv_descedFieldSpecified;
            }
            set {
                this.inv_descedFieldSpecified = value;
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
        
        public int seat_inv_count {
            get {
                return this.seat_inv_countField;
            }
            set {
                this.seat_inv_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool seat_inv_countSpecified {
            get {
                return this.seat_inv_countFieldSpecified;
            }
            set {
                this.seat_inv_countFieldSpecified = value;
            }
        }
        
        public int status_id {
            get {
                return this.status_idField;
            }
            set {
                this.status_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool status_idSpecified {
            get {
                return this.status_idFieldSpecified;
            }
            set {
                this.status_idFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PostErrorService.PostErrorItem", Namespace="http://schemas.datacontract.org/2004/07/WMS.Service")]
    public partial class PostErrorServicePostErrorItem {
        
        private decimal amtField;
        
        private bool amtFieldSpecified;
        
        private string bill_type_nameField;
        
        private System.Nullable<System.DateTime> checked_atField;
        
        private bool checked_atFieldSpecified;
        
        private string codeField;
        
        private System.DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private int detail_countField;
        
        private bool detail_countFieldSpecified;
        
        private string erp_idField;
        
        private string erp_type_idField;
        
        private string error_typeField;
        
        private int error_type_idField;
        
        private bool error_type_idFieldSpecified;
        
        private string idField;
        
        private string noteField;
        
        private int oidField;
        
        private bool oidFieldSpecified;
        
        private string onameField;
        
        private string partner_nameField;
        
        private int reset_type_idField;
        
        private bool reset_type_idFieldSpecified;
        
        public PostErrorServicePostErrorItem() {
            this.error_type_idSpecified = true;
            this.reset_type_idSpecified = true;
        }
        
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
        public string bill_type_name {
            get {
                return this.bill_type_nameField;
            }
            set {
                this.bill_type_nameField = value;
            }
        }
        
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
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public System.DateTime created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool created_atSpecified {
            get {
                return this.created_atFieldSpecified;
            }
            set {
                this.created_atFieldSpecified = value;
            }
        }
        
        public int detail_count {
            get {
                return this.detail_countField;
            }
            set {
                this.detail_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool detail_countSpecified {
            get {
                return this.detail_countFieldSpecified;
            }
            set {
                this.detail_countFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string erp_id {
            get {
                return this.erp_idField;
            }
            set {
                this.erp_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string erp_type_id {
            get {
                return this.erp_type_idField;
            }
            set {
                this.erp_type_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string error_type {
            get {
                return this.error_typeField;
            }
            set {
                this.error_typeField = value;
            }
        }
        
        public int error_type_id {
            get {
                return this.error_type_idField;
            }
            set {
                this.error_type_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool error_type_idSpecified {
            get {
                return this.error_type_idFieldSpecified;
            }
            set {
                this.error_type_idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner_name {
            get {
                return this.partner_nameField;
            }
            set {
                this.partner_nameField = value;
            }
        }
        
        public int reset_type_id {
            get {
                return this.reset_type_idField;
            }
            set {
                this.reset_type_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reset_type_idSpecified {
            get {
                return this.reset_type_idFieldSpecified;
            }
            set {
                this.reset_type_idFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Interface.DTO")]
    public partial class SeatQtyUpdateDetail : InvBaseModel, IInvDesc, IInvDescBase, ISKU, IAppInv {
        
        private System.Nullable<System.DateTime> checked_atField;
        
        private bool checked_atFieldSpecified;
        
        private System.Nullable<decimal> checked_qtyField;
        
        private bool checked_qtyFieldSpecified;
        
        private string idField;
        
        private decimal qtyField;
        
        private bool qtyFieldSpecified;
        
        private string sbat_codeField;
        
        private string seat_idField;
        
        private string udiField;
        
        public string inv_desc {
            get {
                return IInterfaceHelper.GetInvDesc(this);
            }
        }
        
        public string checked_status {
            get {
                if (qty > this.checked_qty1) { return "盘亏"; } 
                else if (qty == this.checked_qty1) { return "平"; } 
                else { return "盘盈"; }
            }
        }
        
        public decimal diff_qty {
            get {
                return this.checked_qty1 - qty;
            }
        }
        
        public decimal checked_qty1 {
            get {
                return this.checked_qty.HasValue ? this.checked_qty.Value : decimal.Zero;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public partial class SeatInvLogQuery : InvBaseModel, IInvDesc, IInvDescBase, ISKU, IAppInv {
        
        private int action_idField;
        
        private bool action_idFieldSpecified;
        
        private string actor_nameField;
        
        private decimal balanceField;
        
        private bool balanceFieldSpecified;
        
        private System.DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private string expr_txField;
        
        private bool is_big_packField;
        
        private bool is_big_packFieldSpecified;
        
        private string partner_nameField;
        
        private string prod_txField;
        
        private decimal qtyField;
        
        private bool qtyFieldSpecified;
        
        private string sbat_codeField;
        
        private string seat_idField;
        
        private string udiField;
        
        public string inv_desc {
            get {
                return IInterfaceHelper.GetInvDesc(this);
            }
        }
        
        public string action_name {
            get {
                return getActionName();
            }
        }
        
        private string getActionName() {
            SeatActionType currentAction = action;
            switch (currentAction)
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
        
        public SeatActionType action {
            get {
                return ((SeatActionType)(System.Enum.ToObject(typeof(SeatActionType), this.action_id)));
            }
        }
        
        public int action_id {
            get {
                return this.action_idField;
            }
            set {
                this.action_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool action_idSpecified {
            get {
                return this.action_idFieldSpecified;
            }
            set {
                this.action_idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string actor_name {
            get {
                return this.actor_nameField;
            }
            set {
                this.actor_nameField = value;
            }
        }
        
        public decimal balance {
            get {
                return this.balanceField;
            }
            set {
                this.balanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool balanceSpecified {
            get {
                return this.balanceFieldSpecified;
            }
            set {
                this.balanceFieldSpecified = value;
            }
        }
        
        public System.DateTime created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool created_atSpecified {
            get {
                return this.created_atFieldSpecified;
            }
            set {
                this.created_atFieldSpecified = value;
            }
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
        
        public bool is_big_pack {
            get {
                return this.is_big_packField;
            }
            set {
                this.is_big_packField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_big_packSpecified {
            get {
                return this.is_big_packFieldSpecified;
            }
            set {
                this.is_big_packFieldSpecified = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Interface.DTO")]
    public partial class SeatMoveParam {
        
        private string dstSeatField;
        
        private decimal qtyField;
        
        private bool qtyFieldSpecified;
        
        private string sourceSeatField;
        
        private int userIdField;
        
        private bool userIdFieldSpecified;
        
        private string bat_code_newField;
        
        private bool is_comfirmedField;
        
        private bool is_comfirmedFieldSpecified;
        
        private string pass_keyField;
        
        public SeatMoveParam() {
        }
        
        public void SetSpecified() {
            QtySpecified = true;
            UserIdSpecified = true;
            is_comfirmedSpecified = true;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DstSeat {
            get {
                return this.dstSeatField;
            }
            set {
                this.dstSeatField = value;
            }
        }
        
        public decimal Qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QtySpecified {
            get {
                return this.qtyFieldSpecified;
            }
            set {
                this.qtyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SourceSeat {
            get {
                return this.sourceSeatField;
            }
            set {
                this.sourceSeatField = value;
            }
        }
        
        public int UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserIdSpecified {
            get {
                return this.userIdFieldSpecified;
            }
            set {
                this.userIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string bat_code_new {
            get {
                return this.bat_code_newField;
            }
            set {
                this.bat_code_newField = value;
            }
        }
        
        public bool is_comfirmed {
            get {
                return this.is_comfirmedField;
            }
            set {
                this.is_comfirmedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_comfirmedSpecified {
            get {
                return this.is_comfirmedFieldSpecified;
            }
            set {
                this.is_comfirmedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pass_key {
            get {
                return this.pass_keyField;
            }
            set {
                this.pass_keyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatBlocked))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Interface.DTO")]
    public partial class Seat : InvProdExprModel, IExprTx, ISKU, IAppInv {
        
        private string idField;
        
        private string inv_abcField;
        
        private bool is_asrsField;
        
        private bool is_asrsFieldSpecified;
        
        private bool is_fclField;
        
        private bool is_fclFieldSpecified;
        
        private bool is_freeField;
        
        private bool is_freeFieldSpecified;
        
        private bool is_pickingField;
        
        private bool is_pickingFieldSpecified;
        
        private bool is_pwField;
        
        private bool is_pwFieldSpecified;
        
        private bool is_stopField;
        
        private bool is_stopFieldSpecified;
        
        private string location_codeField;
        
        private decimal picking_qtyField;
        
        private bool picking_qtyFieldSpecified;
        
        private string route_codeField;
        
        private string sbat_codeField;
        
        private string seat_blocked_type_nameField;
        
        private string seat_leftField;
        
        private string seat_topField;
        
        private string store_conField;
        
        private string tag_codeField;
        
        private string tag_idField;
        
        private string udiField;
        
        private int unidField;
        
        private bool unidFieldSpecified;
        
        private byte[] ver_tsField;

        public string qtyText
        {
            get
            {
                return string.Format("{0:0.####}", qty);
            }
        }

        public bool IsPosted { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_abc {
            get {
                return this.inv_abcField;
            }
            set {
                this.inv_abcField = value;
            }
        }
        
        public bool is_asrs {
            get {
                return this.is_asrsField;
            }
            set {
                this.is_asrsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_asrsSpecified {
            get {
                return this.is_asrsFieldSpecified;
            }
            set {
                this.is_asrsFieldSpecified = value;
            }
        }
        
        public bool is_fcl {
            get {
                return this.is_fclField;
            }
            set {
                this.is_fclField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_fclSpecified {
            get {
                return this.is_fclFieldSpecified;
            }
            set {
                this.is_fclFieldSpecified = value;
            }
        }
        
        public bool is_free {
            get {
                return this.is_freeField;
            }
            set {
                this.is_freeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_freeSpecified {
            get {
                return this.is_freeFieldSpecified;
            }
            set {
                this.is_freeFieldSpecified = value;
            }
        }
        
        public bool is_picking {
            get {
                return this.is_pickingField;
            }
            set {
                this.is_pickingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_pickingSpecified {
            get {
                return this.is_pickingFieldSpecified;
            }
            set {
                this.is_pickingFieldSpecified = value;
            }
        }
        
        public bool is_pw {
            get {
                return this.is_pwField;
            }
            set {
                this.is_pwField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_pwSpecified {
            get {
                return this.is_pwFieldSpecified;
            }
            set {
                this.is_pwFieldSpecified = value;
            }
        }
        
        public bool is_stop {
            get {
                return this.is_stopField;
            }
            set {
                this.is_stopField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_stopSpecified {
            get {
                return this.is_stopFieldSpecified;
            }
            set {
                this.is_stopFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string location_code {
            get {
                return this.location_codeField;
            }
            set {
                this.location_codeField = value;
            }
        }
        
        public decimal picking_qty {
            get {
                return this.picking_qtyField;
            }
            set {
                this.picking_qtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool picking_qtySpecified {
            get {
                return this.picking_qtyFieldSpecified;
            }
            set {
                this.picking_qtyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string route_code {
            get {
                return this.route_codeField;
            }
            set {
                this.route_codeField = value;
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
        public string seat_left {
            get {
                return this.seat_leftField;
            }
            set {
                this.seat_leftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string seat_top {
            get {
                return this.seat_topField;
            }
            set {
                this.seat_topField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string store_con {
            get {
                return this.store_conField;
            }
            set {
                this.store_conField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string tag_code {
            get {
                return this.tag_codeField;
            }
            set {
                this.tag_codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string tag_id {
            get {
                return this.tag_idField;
            }
            set {
                this.tag_idField = value;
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
        
        public int unid {
            get {
                return this.unidField;
            }
            set {
                this.unidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unidSpecified {
            get {
                return this.unidFieldSpecified;
            }
            set {
                this.unidFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] ver_ts {
            get {
                return this.ver_tsField;
            }
            set {
                this.ver_tsField = value;
            }
        }
    }
}
