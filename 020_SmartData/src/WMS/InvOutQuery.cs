using System;

namespace Smart.Data.WMS {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public class InvOutQuery: InvBaseModel, ISKU, IAppInv {
        private string bill_codeField;
        
        private string bill_idField;
        
        private System.Nullable<decimal> checked_qtyField;
        
        private bool checked_qtyFieldSpecified;
        
        private string code2Field;
        
        private System.DateTime created_atField;

        private bool created_atFieldSpecified;
        
        private string detail_idField;
        
        private string didField;
        
        private string errorField;
        
        private int fcl_countField;
        
        private bool fcl_countFieldSpecified;
        
        private bool is_b2cField;
        
        private bool is_b2cFieldSpecified;
        
        private bool is_pickedField;
        
        private bool is_pickedFieldSpecified;
        
        private bool is_reviewedField;
        
        private bool is_reviewedFieldSpecified;
        
        private int lcl1_countField;
        
        private bool lcl1_countFieldSpecified;
        
        private int lcl_countField;
        
        private bool lcl_countFieldSpecified;
        
        private string line_nameField;
        
        private string loaded_by_nameField;
        
        private System.Nullable<int> pack_seatField;
        
        private bool pack_seatFieldSpecified;
        
        private string packed_by_nameField;
        
        private string partner_ass_txField;
        
        private string partner_nameField;
        
        private string pick_task_idField;
        
        private System.Nullable<System.DateTime> picked_atField;
        
        private bool picked_atFieldSpecified;
        
        private string picked_by_nameField;
        
        private System.Nullable<int> print_countField;
        
        private bool print_countFieldSpecified;
        
        private string ptelField;
        
        private decimal qtyField;
        
        private bool qtyFieldSpecified;
        
        private int review_mat_idField;
        
        private bool review_mat_idFieldSpecified;
        
        private string review_mat_nameField;
        
        private string review_seatField;
        
        private string review_task_idField;
        
        private System.Nullable<System.DateTime> reviewed_atField;
        
        private bool reviewed_atFieldSpecified;
        
        private string reviewed_by_nameField;
        
        private string route_idField;
        
        private string sbat_codeField;
        
        private string seat_idField;
        
        private string udiField;
        
        private string wb_idField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string bill_code {
            get {
                return this.bill_codeField;
            }
            set {
                this.bill_codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string bill_id {
            get {
                return this.bill_idField;
            }
            set {
                this.bill_idField = value;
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
        public string code2 {
            get {
                return this.code2Field;
            }
            set {
                this.code2Field = value;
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
        public string detail_id {
            get {
                return this.detail_idField;
            }
            set {
                this.detail_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string did {
            get {
                return this.didField;
            }
            set {
                this.didField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }

        public int fcl_count {
            get {
                return this.fcl_countField;
            }
            set {
                this.fcl_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcl_countSpecified {
            get {
                return this.fcl_countFieldSpecified;
            }
            set {
                this.fcl_countFieldSpecified = value;
            }
        }
        
        public bool is_b2c {
            get {
                return this.is_b2cField;
            }
            set {
                this.is_b2cField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_b2cSpecified {
            get {
                return this.is_b2cFieldSpecified;
            }
            set {
                this.is_b2cFieldSpecified = value;
            }
        }
        
        public bool is_picked {
            get {
                return this.is_pickedField;
            }
            set {
                this.is_pickedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_pickedSpecified {
            get {
                return this.is_pickedFieldSpecified;
            }
            set {
                this.is_pickedFieldSpecified = value;
            }
        }
        
        public bool is_reviewed {
            get {
                return this.is_reviewedField;
            }
            set {
                this.is_reviewedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_reviewedSpecified {
            get {
                return this.is_reviewedFieldSpecified;
            }
            set {
                this.is_reviewedFieldSpecified = value;
            }
        }
        
        public int lcl1_count {
            get {
                return this.lcl1_countField;
            }
            set {
                this.lcl1_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lcl1_countSpecified {
            get {
                return this.lcl1_countFieldSpecified;
            }
            set {
                this.lcl1_countFieldSpecified = value;
            }
        }
        
        public int lcl_count {
            get {
                return this.lcl_countField;
            }
            set {
                this.lcl_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lcl_countSpecified {
            get {
                return this.lcl_countFieldSpecified;
            }
            set {
                this.lcl_countFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string line_name {
            get {
                return this.line_nameField;
            }
            set {
                this.line_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string loaded_by_name {
            get {
                return this.loaded_by_nameField;
            }
            set {
                this.loaded_by_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> pack_seat {
            get {
                return this.pack_seatField;
            }
            set {
                this.pack_seatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_seatSpecified {
            get {
                return this.pack_seatFieldSpecified;
            }
            set {
                this.pack_seatFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string packed_by_name {
            get {
                return this.packed_by_nameField;
            }
            set {
                this.packed_by_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner_ass_tx {
            get {
                return this.partner_ass_txField;
            }
            set {
                this.partner_ass_txField = value;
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
        public string pick_task_id {
            get {
                return this.pick_task_idField;
            }
            set {
                this.pick_task_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> picked_at {
            get {
                return this.picked_atField;
            }
            set {
                this.picked_atField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool picked_atSpecified {
            get {
                return this.picked_atFieldSpecified;
            }
            set {
                this.picked_atFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string picked_by_name {
            get {
                return this.picked_by_nameField;
            }
            set {
                this.picked_by_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> print_count {
            get {
                return this.print_countField;
            }
            set {
                this.print_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool print_countSpecified {
            get {
                return this.print_countFieldSpecified;
            }
            set {
                this.print_countFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ptel {
            get {
                return this.ptelField;
            }
            set {
                this.ptelField = value;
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
        
        public int review_mat_id {
            get {
                return this.review_mat_idField;
            }
            set {
                this.review_mat_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool review_mat_idSpecified {
            get {
                return this.review_mat_idFieldSpecified;
            }
            set {
                this.review_mat_idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string review_mat_name {
            get {
                return this.review_mat_nameField;
            }
            set {
                this.review_mat_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string review_seat {
            get {
                return this.review_seatField;
            }
            set {
                this.review_seatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string review_task_id {
            get {
                return this.review_task_idField;
            }
            set {
                this.review_task_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> reviewed_at {
            get {
                return this.reviewed_atField;
            }
            set {
                this.reviewed_atField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reviewed_atSpecified {
            get {
                return this.reviewed_atFieldSpecified;
            }
            set {
                this.reviewed_atFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string reviewed_by_name {
            get {
                return this.reviewed_by_nameField;
            }
            set {
                this.reviewed_by_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string route_id {
            get {
                return this.route_idField;
            }
            set {
                this.route_idField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string wb_id {
            get {
                return this.wb_idField;
            }
            set {
                this.wb_idField = value;
            }
        }

        public InvOutQuery() {
            this.reviewed_atSpecified = true;
        }

        public string inv_desc { get { return $"{(string.IsNullOrEmpty(inv_name) ? string.Empty : inv_name.Trim())} {(string.IsNullOrEmpty(inv_spec) ? string.Empty : inv_spec.Trim())} {(string.IsNullOrEmpty(inv_manu) ? string.Empty : inv_manu.Trim())}"; } }
    }
    
}
