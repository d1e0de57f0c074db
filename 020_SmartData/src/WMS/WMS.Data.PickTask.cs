namespace Smart.Data.WMS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.PickTask")]
    public class PickTaskPostParam : Calmerio.Model.IDataSpecified {
        
        private bool isRFPickField;
        
        private bool isRFPickFieldSpecified;

        private bool isVIPField;
        
        private bool isVIPFieldSpecified;
        
        private int reviewGroupRuleField;
        
        private bool reviewGroupRuleFieldSpecified;
        
        private int b2c_pick_flagField;
        
        private bool b2c_pick_flagFieldSpecified;
        
        private int b2c_print_flagField;
        
        private bool b2c_print_flagFieldSpecified;
        
        private int b2c_wb_print_batField;
        
        private bool b2c_wb_print_batFieldSpecified;
        
        private string[] bill_idsField;
        
        private System.Nullable<int> hot_plan_idField;
        
        private bool hot_plan_idFieldSpecified;
        
        private bool is_b2cField;
        
        private bool is_b2cFieldSpecified;
        
        private bool is_fcl_pickField;
        
        private bool is_fcl_pickFieldSpecified;
        
        private string line_nameField;
        
        private int mat_idField;
        
        private bool mat_idFieldSpecified;
        
        private int order_countField;
        
        private bool order_countFieldSpecified;
        
        private System.Nullable<int> picked_by2Field;
        
        private bool picked_by2FieldSpecified;
        
        private string review_seat_idField;
        
        private FCLPARoutePickor[] route_pickerField;
        
        private int rsz_idField;
        
        private bool rsz_idFieldSpecified;
        
        private string task_descField;
        
        private int tpl_flagField;
        
        private bool tpl_flagFieldSpecified;

        public PickTaskPostParam() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified<PickTaskPostParam>(this);
        }
        
        /// <remarks/>
        public bool IsRFPick {
            get {
                return this.isRFPickField;
            }
            set {
                this.isRFPickField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsRFPickSpecified {
            get {
                return this.isRFPickFieldSpecified;
            }
            set {
                this.isRFPickFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool IsVIP {
            get {
                return this.isVIPField;
            }
            set {
                this.isVIPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsVIPSpecified {
            get {
                return this.isVIPFieldSpecified;
            }
            set {
                this.isVIPFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ReviewGroupRule {
            get {
                return this.reviewGroupRuleField;
            }
            set {
                this.reviewGroupRuleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReviewGroupRuleSpecified {
            get {
                return this.reviewGroupRuleFieldSpecified;
            }
            set {
                this.reviewGroupRuleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int b2c_pick_flag {
            get {
                return this.b2c_pick_flagField;
            }
            set {
                this.b2c_pick_flagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool b2c_pick_flagSpecified {
            get {
                return this.b2c_pick_flagFieldSpecified;
            }
            set {
                this.b2c_pick_flagFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int b2c_print_flag {
            get {
                return this.b2c_print_flagField;
            }
            set {
                this.b2c_print_flagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool b2c_print_flagSpecified {
            get {
                return this.b2c_print_flagFieldSpecified;
            }
            set {
                this.b2c_print_flagFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int b2c_wb_print_bat {
            get {
                return this.b2c_wb_print_batField;
            }
            set {
                this.b2c_wb_print_batField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool b2c_wb_print_batSpecified {
            get {
                return this.b2c_wb_print_batFieldSpecified;
            }
            set {
                this.b2c_wb_print_batFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] bill_ids {
            get {
                return this.bill_idsField;
            }
            set {
                this.bill_idsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> hot_plan_id {
            get {
                return this.hot_plan_idField;
            }
            set {
                this.hot_plan_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hot_plan_idSpecified {
            get {
                return this.hot_plan_idFieldSpecified;
            }
            set {
                this.hot_plan_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool is_b2c {
            get {
                return this.is_b2cField;
            }
            set {
                this.is_b2cField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_b2cSpecified {
            get {
                return this.is_b2cFieldSpecified;
            }
            set {
                this.is_b2cFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool is_fcl_pick {
            get {
                return this.is_fcl_pickField;
            }
            set {
                this.is_fcl_pickField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_fcl_pickSpecified {
            get {
                return this.is_fcl_pickFieldSpecified;
            }
            set {
                this.is_fcl_pickFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string line_name {
            get {
                return this.line_nameField;
            }
            set {
                this.line_nameField = value;
            }
        }
        
        /// <remarks/>
        public int mat_id {
            get {
                return this.mat_idField;
            }
            set {
                this.mat_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mat_idSpecified {
            get {
                return this.mat_idFieldSpecified;
            }
            set {
                this.mat_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int order_count {
            get {
                return this.order_countField;
            }
            set {
                this.order_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool order_countSpecified {
            get {
                return this.order_countFieldSpecified;
            }
            set {
                this.order_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> picked_by2 {
            get {
                return this.picked_by2Field;
            }
            set {
                this.picked_by2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool picked_by2Specified {
            get {
                return this.picked_by2FieldSpecified;
            }
            set {
                this.picked_by2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string review_seat_id {
            get {
                return this.review_seat_idField;
            }
            set {
                this.review_seat_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public FCLPARoutePickor[] route_picker {
            get {
                return this.route_pickerField;
            }
            set {
                this.route_pickerField = value;
            }
        }
        
        /// <remarks/>
        public int rsz_id {
            get {
                return this.rsz_idField;
            }
            set {
                this.rsz_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rsz_idSpecified {
            get {
                return this.rsz_idFieldSpecified;
            }
            set {
                this.rsz_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string task_desc {
            get {
                return this.task_descField;
            }
            set {
                this.task_descField = value;
            }
        }
        
        /// <remarks/>
        public int tpl_flag {
            get {
                return this.tpl_flagField;
            }
            set {
                this.tpl_flagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tpl_flagSpecified {
            get {
                return this.tpl_flagFieldSpecified;
            }
            set {
                this.tpl_flagFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.PickTask")]
    public class PickTaskSumQueryParam {
        
        private int rsz_idField;
        
        private bool rsz_idFieldSpecified;

        public PickTaskSumQueryParam() {
            rsz_idSpecified = true;
        }
        
        /// <remarks/>
        public int rsz_id {
            get {
                return this.rsz_idField;
            }
            set {
                this.rsz_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rsz_idSpecified {
            get {
                return this.rsz_idFieldSpecified;
            }
            set {
                this.rsz_idFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Tag.Interface.Model")]
    public class TagTimeOut {
        
        private string addrField;
        
        private System.DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private string idField;
        
        private bool is_keyField;
        
        private bool is_keyFieldSpecified;
        
        private string messageField;
        
        private string typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string addr {
            get {
                return this.addrField;
            }
            set {
                this.addrField = value;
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
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public bool is_key {
            get {
                return this.is_keyField;
            }
            set {
                this.is_keyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_keySpecified {
            get {
                return this.is_keyFieldSpecified;
            }
            set {
                this.is_keyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.PickTask")]
    public class RSZSum {
        
        private int countField;
        
        private bool countFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private bool is_fcl_pickField;
        
        private bool is_fcl_pickFieldSpecified;
        
        private System.Nullable<int> is_tag_pickField;
        
        private bool is_tag_pickFieldSpecified;
        
        private string nameField;
        
        /// <remarks/>
        public int count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool countSpecified {
            get {
                return this.countFieldSpecified;
            }
            set {
                this.countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool is_fcl_pick {
            get {
                return this.is_fcl_pickField;
            }
            set {
                this.is_fcl_pickField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_fcl_pickSpecified {
            get {
                return this.is_fcl_pickFieldSpecified;
            }
            set {
                this.is_fcl_pickFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> is_tag_pick {
            get {
                return this.is_tag_pickField;
            }
            set {
                this.is_tag_pickField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_tag_pickSpecified {
            get {
                return this.is_tag_pickFieldSpecified;
            }
            set {
                this.is_tag_pickFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public override string ToString() {
            return string.Format("{0} {1} ({2})", id, name, count);
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.PickTask")]
    public class BillNotReady {
        
        private string bat_codeField;
        
        private string idField;
        
        private string inv_codeField;
        
        private string inv_nameField;
        
        private decimal qtyField;
        
        private bool qtyFieldSpecified;
        
        private string seat_idField;
        
        private decimal sqtyField;
        
        private bool sqtyFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string bat_code {
            get {
                return this.bat_codeField;
            }
            set {
                this.bat_codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_code {
            get {
                return this.inv_codeField;
            }
            set {
                this.inv_codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_name {
            get {
                return this.inv_nameField;
            }
            set {
                this.inv_nameField = value;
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
        public string seat_id {
            get {
                return this.seat_idField;
            }
            set {
                this.seat_idField = value;
            }
        }
        
        /// <remarks/>
        public decimal sqty {
            get {
                return this.sqtyField;
            }
            set {
                this.sqtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sqtySpecified {
            get {
                return this.sqtyFieldSpecified;
            }
            set {
                this.sqtyFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Tag.Interface.Model")]
    public class RouteTaskItemRuntime {
        
        private decimal qtyField;
        
        private bool qtyFieldSpecified;

        private string seatField;
        
        private string tagField;
        
        /// <remarks/>
        public decimal Qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QtySpecified {
            get {
                return this.qtyFieldSpecified;
            }
            set {
                this.qtyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Seat {
            get {
                return this.seatField;
            }
            set {
                this.seatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Tag {
            get {
                return this.tagField;
            }
            set {
                this.tagField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Tag.Interface.Model")]
    public class RouteTaskRuntime {
        
        private int countField;
        
        private bool countFieldSpecified;
        
        private RouteTaskItemRuntime[] itemsField;
        
        private System.DateTime loadedAtField;
        
        private bool loadedAtFieldSpecified;
        
        private int pickedCountField;
        
        private bool pickedCountFieldSpecified;
        
        private string reviewSeatField;
        
        private string routeField;
        
        private int waitCountField;
        
        private bool waitCountFieldSpecified;
        
        /// <remarks/>
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountSpecified {
            get {
                return this.countFieldSpecified;
            }
            set {
                this.countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RouteTaskItemRuntime[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LoadedAt {
            get {
                return this.loadedAtField;
            }
            set {
                this.loadedAtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoadedAtSpecified {
            get {
                return this.loadedAtFieldSpecified;
            }
            set {
                this.loadedAtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PickedCount {
            get {
                return this.pickedCountField;
            }
            set {
                this.pickedCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PickedCountSpecified {
            get {
                return this.pickedCountFieldSpecified;
            }
            set {
                this.pickedCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ReviewSeat {
            get {
                return this.reviewSeatField;
            }
            set {
                this.reviewSeatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Route {
            get {
                return this.routeField;
            }
            set {
                this.routeField = value;
            }
        }
        
        /// <remarks/>
        public int WaitCount {
            get {
                return this.waitCountField;
            }
            set {
                this.waitCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaitCountSpecified {
            get {
                return this.waitCountFieldSpecified;
            }
            set {
                this.waitCountFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="KanbanService.Kanban", Namespace="http://schemas.datacontract.org/2004/07/WMS.Service")]
    public class KanbanServiceKanban {
        
        private int dayCountField;
        
        private bool dayCountFieldSpecified;
        
        private int doingField;
        
        private bool doingFieldSpecified;
        
        private int doneField;
        
        private bool doneFieldSpecified;
        
        private string idField;
        
        private bool isSummaryField;
        
        private bool isSummaryFieldSpecified;
        
        private int monthCountField;
        
        private bool monthCountFieldSpecified;
        
        private string nameField;
        
        private int sortField;
        
        private bool sortFieldSpecified;
        
        private int todoField;
        
        private bool todoFieldSpecified;
        
        private string typeField;
        
        private int weekCountField;
        
        private bool weekCountFieldSpecified;
        
        /// <remarks/>
        public int DayCount {
            get {
                return this.dayCountField;
            }
            set {
                this.dayCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DayCountSpecified {
            get {
                return this.dayCountFieldSpecified;
            }
            set {
                this.dayCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int Doing {
            get {
                return this.doingField;
            }
            set {
                this.doingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoingSpecified {
            get {
                return this.doingFieldSpecified;
            }
            set {
                this.doingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int Done {
            get {
                return this.doneField;
            }
            set {
                this.doneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoneSpecified {
            get {
                return this.doneFieldSpecified;
            }
            set {
                this.doneFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public bool IsSummary {
            get {
                return this.isSummaryField;
            }
            set {
                this.isSummaryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsSummarySpecified {
            get {
                return this.isSummaryFieldSpecified;
            }
            set {
                this.isSummaryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int MonthCount {
            get {
                return this.monthCountField;
            }
            set {
                this.monthCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MonthCountSpecified {
            get {
                return this.monthCountFieldSpecified;
            }
            set {
                this.monthCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public int Sort {
            get {
                return this.sortField;
            }
            set {
                this.sortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SortSpecified {
            get {
                return this.sortFieldSpecified;
            }
            set {
                this.sortFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int Todo {
            get {
                return this.todoField;
            }
            set {
                this.todoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TodoSpecified {
            get {
                return this.todoFieldSpecified;
            }
            set {
                this.todoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public int WeekCount {
            get {
                return this.weekCountField;
            }
            set {
                this.weekCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeekCountSpecified {
            get {
                return this.weekCountFieldSpecified;
            }
            set {
                this.weekCountFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Fault")]
    public class PickFaultCVR {
        
        private string palIdField;
        
        private string resultField;
        
        private string shortCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PalId {
            get {
                return this.palIdField;
            }
            set {
                this.palIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ShortCode {
            get {
                return this.shortCodeField;
            }
            set {
                this.shortCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Fault")]
    public class PickFault {
        
        private string bat_codeField;
        
        private int created_byField;
        
        private bool created_byFieldSpecified;
        
        private int fault_type_idField;
        
        private bool fault_type_idFieldSpecified;
        
        private string idField;
        
        private string inv_codeField;
        
        private int inv_idField;
        
        private bool inv_idFieldSpecified;
        
        private string inv_manuField;
        
        private string inv_nameField;
        
        private string inv_prod_areaField;
        
        private string inv_specField;
        
        private string inv_unit_nameField;
        
        private string pick_task_idField;
        
        private decimal qtyField;
        
        private bool qtyFieldSpecified;
        
        private string review_task_idField;
        
        private string seat_codeField;
        
        private string seat_idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string bat_code {
            get {
                return this.bat_codeField;
            }
            set {
                this.bat_codeField = value;
            }
        }
        
        /// <remarks/>
        public int created_by {
            get {
                return this.created_byField;
            }
            set {
                this.created_byField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool created_bySpecified {
            get {
                return this.created_byFieldSpecified;
            }
            set {
                this.created_byFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int fault_type_id {
            get {
                return this.fault_type_idField;
            }
            set {
                this.fault_type_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fault_type_idSpecified {
            get {
                return this.fault_type_idFieldSpecified;
            }
            set {
                this.fault_type_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_code {
            get {
                return this.inv_codeField;
            }
            set {
                this.inv_codeField = value;
            }
        }
        
        /// <remarks/>
        public int inv_id {
            get {
                return this.inv_idField;
            }
            set {
                this.inv_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inv_idSpecified {
            get {
                return this.inv_idFieldSpecified;
            }
            set {
                this.inv_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_manu {
            get {
                return this.inv_manuField;
            }
            set {
                this.inv_manuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_name {
            get {
                return this.inv_nameField;
            }
            set {
                this.inv_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_prod_area {
            get {
                return this.inv_prod_areaField;
            }
            set {
                this.inv_prod_areaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_spec {
            get {
                return this.inv_specField;
            }
            set {
                this.inv_specField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_unit_name {
            get {
                return this.inv_unit_nameField;
            }
            set {
                this.inv_unit_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pick_task_id {
            get {
                return this.pick_task_idField;
            }
            set {
                this.pick_task_idField = value;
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
        public string review_task_id {
            get {
                return this.review_task_idField;
            }
            set {
                this.review_task_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string seat_code {
            get {
                return this.seat_codeField;
            }
            set {
                this.seat_codeField = value;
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

        static System.Collections.Generic.Dictionary<int, string> FaultTypeDict = new System.Collections.Generic.Dictionary<int, string> {
            {0, "错拿->退回" }, {1, "漏捡->补捡" }
        };
        public void SetSpec() {
            inv_idSpecified = true;
            created_bySpecified = true;
            fault_type_idSpecified = true;
            qtySpecified = true;
        }
        public bool IsNew => string.IsNullOrEmpty(id);
        public string InvDesc => inv_name + inv_spec + inv_prod_area;
        /// <summary> 错误类型说明</summary>
        public string fault_type_desc => FaultTypeDict[fault_type_id];
        public decimal qty_display => fault_type_id == 0 ? -qty : qty; // 退回显示为负数，补捡显示为正数
    }

    
}
