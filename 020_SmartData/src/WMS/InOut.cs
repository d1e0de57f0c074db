using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Collections;

namespace Smart.Data.WMS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.36388")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/PosMan.Service.MM.mm_inv_move_io.dto")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InOut {
        
        private CheckResult checkResultField;
        
        private bool checkResultFieldSpecified;
        
        private decimal amtField;
        
        private bool amtFieldSpecified;
        
        private int bill_type_idField;
        
        private bool bill_type_idFieldSpecified;
        
        private string bill_type_nameField;
        
        private int check_resultField;
        
        private bool check_resultFieldSpecified;
        
        private System.Nullable<System.DateTime> checked_atField;
        
        private bool checked_atFieldSpecified;
        
        private System.Nullable<int> checked_byField;
        
        private bool checked_byFieldSpecified;
        
        private string checked_by_nameField;
        
        private string codeField;
        
        private string[] codesField;
        
        private string contact_by_nameField;
        
        private decimal cost_amtField;
        
        private bool cost_amtFieldSpecified;
        
        private System.Nullable<System.DateTime> created_atField;
        
        private bool created_atFieldSpecified;
        
        private System.Nullable<int> created_byField;
        
        private bool created_byFieldSpecified;
        
        private string created_by_nameField;
        
        private System.Nullable<int> department_idField;
        
        private bool department_idFieldSpecified;
        
        private int detail_countField;
        
        private bool detail_countFieldSpecified;
        
        private InOutDetail[] detailsField;
        
        private decimal discountField;
        
        private bool discountFieldSpecified;
        
        private System.Nullable<int> dst_stock_idField;
        
        private bool dst_stock_idFieldSpecified;
        
        private string dst_stock_nameField;
        
        private System.Nullable<int> employee_idField;
        
        private bool employee_idFieldSpecified;
        
        private string erp_idField;
        
        private string idField;
        
        private string idsField;
        
        private int int_idField;
        
        private bool int_idFieldSpecified;
        
        private bool is_high_gradeField;
        
        private bool is_high_gradeFieldSpecified;
        
        private bool is_include_other_zoneField;
        
        private bool is_include_other_zoneFieldSpecified;
        
        private System.Nullable<bool> is_postField;
        
        private bool is_postFieldSpecified;
        
        private decimal last_cost_amtField;
        
        private bool last_cost_amtFieldSpecified;
        
        private string line_nameField;
        
        private string line_sortField;
        
        private string noteField;
        
        private int pack_bag_countField;
        
        private bool pack_bag_countFieldSpecified;
        
        private int pack_box_countField;
        
        private bool pack_box_countFieldSpecified;
        
        private int pack_box_count_bigField;
        
        private bool pack_box_count_bigFieldSpecified;
        
        private System.Nullable<int> pack_seat_idField;
        
        private bool pack_seat_idFieldSpecified;
        
        private System.Nullable<int> pack_sortField;
        
        private bool pack_sortFieldSpecified;
        
        private System.Nullable<int> packed_byField;
        
        private bool packed_byFieldSpecified;
        
        private string packed_by_nameField;
        
        private string partner_addrField;
        
        private string partner_carrierField;
        
        private string partner_codeField;
        
        private string partner_contactField;
        
        private string partner_delivery_wayField;
        
        private string partner_destinationField;
        
        private string partner_idField;
        
        private string partner_nameField;
        
        private string partner_telField;
        
        private string pick_group_idField;
        
        private string pick_task_idField;
        
        private System.Nullable<System.DateTime> post_atField;
        
        private bool post_atFieldSpecified;
        
        private string ref_bill_codeField;
        
        private BillStatus statusField;
        
        private bool statusFieldSpecified;
        
        private int status_idField;
        
        private bool status_idFieldSpecified;
        
        private int stock_idField;
        
        private bool stock_idFieldSpecified;
        
        private string stock_nameField;
        
        private System.Nullable<System.DateTime> updated_atField;
        
        private bool updated_atFieldSpecified;
        
        private System.Nullable<int> updated_byField;
        
        private bool updated_byFieldSpecified;
        
        private string updated_by_nameField;
        
        private byte[] ver_tsField;

        /// <remarks/>
        public CheckResult CheckResult {
            get {
                return this.checkResultField;
            }
            set {
                this.checkResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckResultSpecified {
            get {
                return this.checkResultFieldSpecified;
            }
            set {
                this.checkResultFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal amt {
            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amtSpecified {
            get {
                return this.amtFieldSpecified;
            }
            set {
                this.amtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int bill_type_id {
            get {
                return this.bill_type_idField;
            }
            set {
                this.bill_type_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bill_type_idSpecified {
            get {
                return this.bill_type_idFieldSpecified;
            }
            set {
                this.bill_type_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string bill_type_name {
            get {
                return this.bill_type_nameField;
            }
            set {
                this.bill_type_nameField = value;
            }
        }
        
        /// <remarks/>
        public int check_result {
            get {
                return this.check_resultField;
            }
            set {
                this.check_resultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool check_resultSpecified {
            get {
                return this.check_resultFieldSpecified;
            }
            set {
                this.check_resultFieldSpecified = value;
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
        public System.Nullable<int> checked_by {
            get {
                return this.checked_byField;
            }
            set {
                this.checked_byField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checked_bySpecified {
            get {
                return this.checked_byFieldSpecified;
            }
            set {
                this.checked_byFieldSpecified = value;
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
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] codes {
            get {
                return this.codesField;
            }
            set {
                this.codesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string contact_by_name {
            get {
                return this.contact_by_nameField;
            }
            set {
                this.contact_by_nameField = value;
            }
        }
        
        /// <remarks/>
        public decimal cost_amt {
            get {
                return this.cost_amtField;
            }
            set {
                this.cost_amtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cost_amtSpecified {
            get {
                return this.cost_amtFieldSpecified;
            }
            set {
                this.cost_amtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> created_at {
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
        public System.Nullable<int> created_by {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string created_by_name {
            get {
                return this.created_by_nameField;
            }
            set {
                this.created_by_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> department_id {
            get {
                return this.department_idField;
            }
            set {
                this.department_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool department_idSpecified {
            get {
                return this.department_idFieldSpecified;
            }
            set {
                this.department_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int detail_count {
            get {
                return this.detail_countField;
            }
            set {
                this.detail_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool detail_countSpecified {
            get {
                return this.detail_countFieldSpecified;
            }
            set {
                this.detail_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public InOutDetail[] details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        /// <remarks/>
        public decimal discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountSpecified {
            get {
                return this.discountFieldSpecified;
            }
            set {
                this.discountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> dst_stock_id {
            get {
                return this.dst_stock_idField;
            }
            set {
                this.dst_stock_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dst_stock_idSpecified {
            get {
                return this.dst_stock_idFieldSpecified;
            }
            set {
                this.dst_stock_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dst_stock_name {
            get {
                return this.dst_stock_nameField;
            }
            set {
                this.dst_stock_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> employee_id {
            get {
                return this.employee_idField;
            }
            set {
                this.employee_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool employee_idSpecified {
            get {
                return this.employee_idFieldSpecified;
            }
            set {
                this.employee_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string erp_id {
            get {
                return this.erp_idField;
            }
            set {
                this.erp_idField = value;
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
        public string ids {
            get {
                return this.idsField;
            }
            set {
                this.idsField = value;
            }
        }
        
        /// <remarks/>
        public int int_id {
            get {
                return this.int_idField;
            }
            set {
                this.int_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool int_idSpecified {
            get {
                return this.int_idFieldSpecified;
            }
            set {
                this.int_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool is_high_grade {
            get {
                return this.is_high_gradeField;
            }
            set {
                this.is_high_gradeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_high_gradeSpecified {
            get {
                return this.is_high_gradeFieldSpecified;
            }
            set {
                this.is_high_gradeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool is_include_other_zone {
            get {
                return this.is_include_other_zoneField;
            }
            set {
                this.is_include_other_zoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_include_other_zoneSpecified {
            get {
                return this.is_include_other_zoneFieldSpecified;
            }
            set {
                this.is_include_other_zoneFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> is_post {
            get {
                return this.is_postField;
            }
            set {
                this.is_postField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_postSpecified {
            get {
                return this.is_postFieldSpecified;
            }
            set {
                this.is_postFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal last_cost_amt {
            get {
                return this.last_cost_amtField;
            }
            set {
                this.last_cost_amtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool last_cost_amtSpecified {
            get {
                return this.last_cost_amtFieldSpecified;
            }
            set {
                this.last_cost_amtFieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string line_sort {
            get {
                return this.line_sortField;
            }
            set {
                this.line_sortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        public int pack_bag_count {
            get {
                return this.pack_bag_countField;
            }
            set {
                this.pack_bag_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_bag_countSpecified {
            get {
                return this.pack_bag_countFieldSpecified;
            }
            set {
                this.pack_bag_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int pack_box_count {
            get {
                return this.pack_box_countField;
            }
            set {
                this.pack_box_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_box_countSpecified {
            get {
                return this.pack_box_countFieldSpecified;
            }
            set {
                this.pack_box_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int pack_box_count_big {
            get {
                return this.pack_box_count_bigField;
            }
            set {
                this.pack_box_count_bigField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_box_count_bigSpecified {
            get {
                return this.pack_box_count_bigFieldSpecified;
            }
            set {
                this.pack_box_count_bigFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> pack_seat_id {
            get {
                return this.pack_seat_idField;
            }
            set {
                this.pack_seat_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_seat_idSpecified {
            get {
                return this.pack_seat_idFieldSpecified;
            }
            set {
                this.pack_seat_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> pack_sort {
            get {
                return this.pack_sortField;
            }
            set {
                this.pack_sortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_sortSpecified {
            get {
                return this.pack_sortFieldSpecified;
            }
            set {
                this.pack_sortFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> packed_by {
            get {
                return this.packed_byField;
            }
            set {
                this.packed_byField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packed_bySpecified {
            get {
                return this.packed_byFieldSpecified;
            }
            set {
                this.packed_byFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string packed_by_name {
            get {
                return this.packed_by_nameField;
            }
            set {
                this.packed_by_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner_addr {
            get {
                return this.partner_addrField;
            }
            set {
                this.partner_addrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner_carrier {
            get {
                return this.partner_carrierField;
            }
            set {
                this.partner_carrierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner_code {
            get {
                return this.partner_codeField;
            }
            set {
                this.partner_codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner_contact {
            get {
                return this.partner_contactField;
            }
            set {
                this.partner_contactField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner_delivery_way {
            get {
                return this.partner_delivery_wayField;
            }
            set {
                this.partner_delivery_wayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner_destination {
            get {
                return this.partner_destinationField;
            }
            set {
                this.partner_destinationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner_id {
            get {
                return this.partner_idField;
            }
            set {
                this.partner_idField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner_tel {
            get {
                return this.partner_telField;
            }
            set {
                this.partner_telField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pick_group_id {
            get {
                return this.pick_group_idField;
            }
            set {
                this.pick_group_idField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> post_at {
            get {
                return this.post_atField;
            }
            set {
                this.post_atField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool post_atSpecified {
            get {
                return this.post_atFieldSpecified;
            }
            set {
                this.post_atFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ref_bill_code {
            get {
                return this.ref_bill_codeField;
            }
            set {
                this.ref_bill_codeField = value;
            }
        }
        
        /// <remarks/>
        public BillStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int status_id {
            get {
                return this.status_idField;
            }
            set {
                this.status_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool status_idSpecified {
            get {
                return this.status_idFieldSpecified;
            }
            set {
                this.status_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int stock_id {
            get {
                return this.stock_idField;
            }
            set {
                this.stock_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stock_idSpecified {
            get {
                return this.stock_idFieldSpecified;
            }
            set {
                this.stock_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string stock_name {
            get {
                return this.stock_nameField;
            }
            set {
                this.stock_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> updated_at {
            get {
                return this.updated_atField;
            }
            set {
                this.updated_atField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updated_atSpecified {
            get {
                return this.updated_atFieldSpecified;
            }
            set {
                this.updated_atFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> updated_by {
            get {
                return this.updated_byField;
            }
            set {
                this.updated_byField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updated_bySpecified {
            get {
                return this.updated_byFieldSpecified;
            }
            set {
                this.updated_byFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string updated_by_name {
            get {
                return this.updated_by_nameField;
            }
            set {
                this.updated_by_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] ver_ts {
            get {
                return this.ver_tsField;
            }
            set {
                this.ver_tsField = value;
            }
        }

        public IEnumerable<InOutDetail> GetDetails()
        {
            return this.details;
        }

		public List<TaskBill> Codes {
			get {
				if(codes == null)
					return null;
				return codes.OrderBy(x => x).Select(x => new TaskBill { Code = x }).ToList();
			}
		}
		public string CodesString1 {
			get { return codes == null ? null : string.Join(",", codes.ToArray()); }
		}
		string codesStringField;
		public string CodesString {
			get { return codesStringField; }
			set { codesStringField = value; }
		}

        public bool IsReviewed {
            get {
                return this.status_id == 4;
            }
        }
    }
}
