namespace Smart.Data.WMS
{
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public partial class LTPSetParam {
        
        private LTPLoadReview LRField;
        
        private bool is_setField;
        
        private bool is_setFieldSpecified;
        
        private bool is_start_loadField;
        
        private bool is_start_loadFieldSpecified;
        
        private string pack_idsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LTPLoadReview LR {
            get {
                return this.LRField;
            }
            set {
                this.LRField = value;
            }
        }
        
        public bool is_set {
            get {
                return this.is_setField;
            }
            set {
                this.is_setField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_setSpecified {
            get {
                return this.is_setFieldSpecified;
            }
            set {
                this.is_setFieldSpecified = value;
            }
        }
        
        public bool is_start_load {
            get {
                return this.is_start_loadField;
            }
            set {
                this.is_start_loadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_start_loadSpecified {
            get {
                return this.is_start_loadFieldSpecified;
            }
            set {
                this.is_start_loadFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pack_ids {
            get {
                return this.pack_idsField;
            }
            set {
                this.pack_idsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public partial class LTPPack {
        
        private string addressField;
        
        private int box_countField;
        
        private bool box_countFieldSpecified;
        
        private string idField;
        
        private string line_nameField;
        
        private string link_manField;
        
        private string load_task_idField;
        
        private System.Nullable<System.DateTime> loaded_atField;
        
        private bool loaded_atFieldSpecified;
        
        private int pack_type_idField;
        
        private bool pack_type_idFieldSpecified;
        
        private string pack_type_nameField;
        
        private string partner_idField;
        
        private string partner_nameField;
        
        private string partner_u_codeField;
        
        private string review_task_idField;
        
        private string telField;
    
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public int box_count {
            get {
                return this.box_countField;
            }
            set {
                this.box_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool box_countSpecified {
            get {
                return this.box_countFieldSpecified;
            }
            set {
                this.box_countFieldSpecified = value;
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
        public string line_name {
            get {
                return this.line_nameField;
            }
            set {
                this.line_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string link_man {
            get {
                return this.link_manField;
            }
            set {
                this.link_manField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string load_task_id {
            get {
                return this.load_task_idField;
            }
            set {
                this.load_task_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> loaded_at {
            get {
                return this.loaded_atField;
            }
            set {
                this.loaded_atField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loaded_atSpecified {
            get {
                return this.loaded_atFieldSpecified;
            }
            set {
                this.loaded_atFieldSpecified = value;
            }
        }
        
        public int pack_type_id {
            get {
                return this.pack_type_idField;
            }
            set {
                this.pack_type_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_type_idSpecified {
            get {
                return this.pack_type_idFieldSpecified;
            }
            set {
                this.pack_type_idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pack_type_name {
            get {
                return this.pack_type_nameField;
            }
            set {
                this.pack_type_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner_id {
            get {
                return this.partner_idField;
            }
            set {
                this.partner_idField = value;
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
        public string partner_u_code {
            get {
                return this.partner_u_codeField;
            }
            set {
                this.partner_u_codeField = value;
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
        public string tel {
            get {
                return this.telField;
            }
            set {
                this.telField = value;
            }
        }
        
        public int pack_index { get; set; }

        public LTPPack() {
            this.is_checked = true;
        }

        public static System.Collections.Generic.IEnumerable<LTPPack> GetTestData() {
            yield return new LTPPack {
                partner_name = "测试客户甲",
                box_count = 10,
                id = "J17021000021.1",
                line_name = "福田",
                pack_type_name = "拼箱",
                pack_type_id = 3,
            };
            yield return new LTPPack {
                partner_name = "测试客户乙",
                box_count = 2,
                id = "J17021000021.2",
                line_name = "南山",
                pack_type_name = "整件",
                pack_type_id = 1,
            };
        }
    
        public bool is_checked { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LoadService.GetReviewLoadParam", Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public partial class LoadServiceGetReviewLoadParam {
        
        private int group_by_typeField;
        
        private bool group_by_typeFieldSpecified;
        
        private bool include_coll_seatField;
        
        private bool include_coll_seatFieldSpecified;
        
        public int group_by_type {
            get {
                return this.group_by_typeField;
            }
            set {
                this.group_by_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool group_by_typeSpecified {
            get {
                return this.group_by_typeFieldSpecified;
            }
            set {
                this.group_by_typeFieldSpecified = value;
            }
        }
        
        public bool include_coll_seat {
            get {
                return this.include_coll_seatField;
            }
            set {
                this.include_coll_seatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool include_coll_seatSpecified {
            get {
                return this.include_coll_seatFieldSpecified;
            }
            set {
                this.include_coll_seatFieldSpecified = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public partial class LBPTask {
        
        private int fcl_pack_countField;
        
        private bool fcl_pack_countFieldSpecified;
        
        private string idField;
        
        private int lcl1_pack_countField;
        
        private bool lcl1_pack_countFieldSpecified;
        
        private int lcl_pack_countField;
        
        private bool lcl_pack_countFieldSpecified;
        
        public int fcl_pack_count {
            get {
                return this.fcl_pack_countField;
            }
            set {
                this.fcl_pack_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcl_pack_countSpecified {
            get {
                return this.fcl_pack_countFieldSpecified;
            }
            set {
                this.fcl_pack_countFieldSpecified = value;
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
        
        public int lcl1_pack_count {
            get {
                return this.lcl1_pack_countField;
            }
            set {
                this.lcl1_pack_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lcl1_pack_countSpecified {
            get {
                return this.lcl1_pack_countFieldSpecified;
            }
            set {
                this.lcl1_pack_countFieldSpecified = value;
            }
        }
        
        public int lcl_pack_count {
            get {
                return this.lcl_pack_countField;
            }
            set {
                this.lcl_pack_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lcl_pack_countSpecified {
            get {
                return this.lcl_pack_countFieldSpecified;
            }
            set {
                this.lcl_pack_countFieldSpecified = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public partial class LBPFCL {
        
        private decimal check_qtyField;
        
        private bool check_qtyFieldSpecified;
        
        private int fcl_pack_countField;
        
        private bool fcl_pack_countFieldSpecified;
        
        private int fcl_qtyField;
        
        private bool fcl_qtyFieldSpecified;
        
        private string inv_codeField;
        
        private string inv_descField;
        
        private string seat_idField;
        
        private string task_idField;
        
        public decimal check_qty {
            get {
                return this.check_qtyField;
            }
            set {
                this.check_qtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool check_qtySpecified {
            get {
                return this.check_qtyFieldSpecified;
            }
            set {
                this.check_qtyFieldSpecified = value;
            }
        }
        
        public int fcl_pack_count {
            get {
                return this.fcl_pack_countField;
            }
            set {
                this.fcl_pack_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcl_pack_countSpecified {
            get {
                return this.fcl_pack_countFieldSpecified;
            }
            set {
                this.fcl_pack_countFieldSpecified = value;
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
        public string inv_code {
            get {
                return this.inv_codeField;
            }
            set {
                this.inv_codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_desc {
            get {
                return this.inv_descField;
            }
            set {
                this.inv_descField = value;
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
        public string task_id {
            get {
                return this.task_idField;
            }
            set {
                this.task_idField = value;
            }
        }
    }
}
