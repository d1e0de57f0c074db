namespace Smart.Data.WMS {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public class LBP : object {
        
        private LBPFCL[] fclsField;
        
        private string partner_nameField;
        
        private string partner_u_codeField;
        
        private LBPTask[] tasksField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public LBPFCL[] fcls {
            get {
                return this.fclsField;
            }
            set {
                this.fclsField = value;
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
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public LBPTask[] tasks {
            get {
                return this.tasksField;
            }
            set {
                this.tasksField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public class load_task_print : object {
        
        private System.Nullable<System.DateTime> arrived_atField;
        
        private bool arrived_atFieldSpecified;
        
        private System.Nullable<decimal> arrived_tmpField;
        
        private bool arrived_tmpFieldSpecified;
        
        private int bag_countField;
        
        private bool bag_countFieldSpecified;
        
        private string carireField;
        
        private int carton_countField;
        
        private bool carton_countFieldSpecified;
        
        private System.DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private string driver_nameField;
        
        private string driver_telField;
        
        private System.Nullable<decimal> env_tmpField;
        
        private bool env_tmpFieldSpecified;
        
        private string idField;
        
        private load_task_print_item[] itemsField;
        
        private string load_by_nameField;

        private string load_keyField;

        private System.Nullable<System.DateTime> loaded_atField;
        
        private bool loaded_atFieldSpecified;
        
        private System.Nullable<decimal> loaded_tmpField;
        
        private bool loaded_tmpFieldSpecified;
        
        private int mileageField;
        
        private bool mileageFieldSpecified;
        
        private int mileage1Field;
        
        private bool mileage1FieldSpecified;
        
        private System.Nullable<decimal> out_tmpField;
        
        private bool out_tmpFieldSpecified;
        
        private int pack_countField;
        
        private bool pack_countFieldSpecified;
        
        private int pack_count_bigField;
        
        private bool pack_count_bigFieldSpecified;
        
        private int print_countField;
        
        private bool print_countFieldSpecified;
        
        private string trunk_noField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> arrived_at {
            get {
                return this.arrived_atField;
            }
            set {
                this.arrived_atField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool arrived_atSpecified {
            get {
                return this.arrived_atFieldSpecified;
            }
            set {
                this.arrived_atFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> arrived_tmp {
            get {
                return this.arrived_tmpField;
            }
            set {
                this.arrived_tmpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool arrived_tmpSpecified {
            get {
                return this.arrived_tmpFieldSpecified;
            }
            set {
                this.arrived_tmpFieldSpecified = value;
            }
        }

        public int bag_count {
            get {
                return this.bag_countField;
            }
            set {
                this.bag_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bag_countSpecified {
            get {
                return this.bag_countFieldSpecified;
            }
            set {
                this.bag_countFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string carire {
            get {
                return this.carireField;
            }
            set {
                this.carireField = value;
            }
        }
        
        public int carton_count {
            get {
                return this.carton_countField;
            }
            set {
                this.carton_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool carton_countSpecified {
            get {
                return this.carton_countFieldSpecified;
            }
            set {
                this.carton_countFieldSpecified = value;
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
        public string driver_name {
            get {
                return this.driver_nameField;
            }
            set {
                this.driver_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string driver_tel {
            get {
                return this.driver_telField;
            }
            set {
                this.driver_telField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> env_tmp {
            get {
                return this.env_tmpField;
            }
            set {
                this.env_tmpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool env_tmpSpecified {
            get {
                return this.env_tmpFieldSpecified;
            }
            set {
                this.env_tmpFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public load_task_print_item[] items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string load_by_name {
            get {
                return this.load_by_nameField;
            }
            set {
                this.load_by_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string load_key {
            get {
                return this.load_keyField;
            }
            set {
                this.load_keyField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> loaded_tmp {
            get {
                return this.loaded_tmpField;
            }
            set {
                this.loaded_tmpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loaded_tmpSpecified {
            get {
                return this.loaded_tmpFieldSpecified;
            }
            set {
                this.loaded_tmpFieldSpecified = value;
            }
        }
        
        public int mileage {
            get {
                return this.mileageField;
            }
            set {
                this.mileageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mileageSpecified {
            get {
                return this.mileageFieldSpecified;
            }
            set {
                this.mileageFieldSpecified = value;
            }
        }
        
        public int mileage1 {
            get {
                return this.mileage1Field;
            }
            set {
                this.mileage1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mileage1Specified {
            get {
                return this.mileage1FieldSpecified;
            }
            set {
                this.mileage1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> out_tmp {
            get {
                return this.out_tmpField;
            }
            set {
                this.out_tmpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool out_tmpSpecified {
            get {
                return this.out_tmpFieldSpecified;
            }
            set {
                this.out_tmpFieldSpecified = value;
            }
        }
        
        public int pack_count {
            get {
                return this.pack_countField;
            }
            set {
                this.pack_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_countSpecified {
            get {
                return this.pack_countFieldSpecified;
            }
            set {
                this.pack_countFieldSpecified = value;
            }
        }
        
        public int pack_count_big {
            get {
                return this.pack_count_bigField;
            }
            set {
                this.pack_count_bigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_count_bigSpecified {
            get {
                return this.pack_count_bigFieldSpecified;
            }
            set {
                this.pack_count_bigFieldSpecified = value;
            }
        }
        
        public int print_count {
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
        public string trunk_no {
            get {
                return this.trunk_noField;
            }
            set {
                this.trunk_noField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public class load_task_print_item : object, global::WMS.Inv.InvExt.IInvExt {
        
        private string addressField;
        
        private decimal amtField;
        
        private bool amtFieldSpecified;
        
        private int bag_countField;
        
        private bool bag_countFieldSpecified;
        
        private int carton_countField;
        
        private bool carton_countFieldSpecified;
        
        private System.Nullable<System.DateTime> checked_atField;
        
        private bool checked_atFieldSpecified;
        
        private string coll_seat_listField;
        
        private string delivery_wayField;
        
        private int ext_idField;
        
        private bool ext_idFieldSpecified;
        
        private string line_nameField;
        
        private string line_sortField;
        
        private string link_manField;
        
        private string link_telField;
        
        private string note_listField;
        
        private string order_listField;
        
        private int pack_countField;
        
        private bool pack_countFieldSpecified;
        
        private int pack_count_bigField;
        
        private bool pack_count_bigFieldSpecified;
        
        private string pack_listField;
        
        private System.Nullable<int> pack_sortField;
        
        private bool pack_sortFieldSpecified;
        
        private string partner_codeField;
        
        private string partner_nameField;
        
        private string partner_u_codeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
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
        
        public int bag_count {
            get {
                return this.bag_countField;
            }
            set {
                this.bag_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bag_countSpecified {
            get {
                return this.bag_countFieldSpecified;
            }
            set {
                this.bag_countFieldSpecified = value;
            }
        }
        
        public int carton_count {
            get {
                return this.carton_countField;
            }
            set {
                this.carton_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool carton_countSpecified {
            get {
                return this.carton_countFieldSpecified;
            }
            set {
                this.carton_countFieldSpecified = value;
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
        public string coll_seat_list {
            get {
                return this.coll_seat_listField;
            }
            set {
                this.coll_seat_listField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string delivery_way {
            get {
                return this.delivery_wayField;
            }
            set {
                this.delivery_wayField = value;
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
        public string line_name {
            get {
                return this.line_nameField;
            }
            set {
                this.line_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string line_sort {
            get {
                return this.line_sortField;
            }
            set {
                this.line_sortField = value;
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
        public string link_tel {
            get {
                return this.link_telField;
            }
            set {
                this.link_telField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string note_list {
            get {
                return this.note_listField;
            }
            set {
                this.note_listField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string order_list {
            get {
                return this.order_listField;
            }
            set {
                this.order_listField = value;
            }
        }
        
        public int pack_count {
            get {
                return this.pack_countField;
            }
            set {
                this.pack_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_countSpecified {
            get {
                return this.pack_countFieldSpecified;
            }
            set {
                this.pack_countFieldSpecified = value;
            }
        }
        
        public int pack_count_big {
            get {
                return this.pack_count_bigField;
            }
            set {
                this.pack_count_bigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_count_bigSpecified {
            get {
                return this.pack_count_bigFieldSpecified;
            }
            set {
                this.pack_count_bigFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pack_list {
            get {
                return this.pack_listField;
            }
            set {
                this.pack_listField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> pack_sort {
            get {
                return this.pack_sortField;
            }
            set {
                this.pack_sortField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_sortSpecified {
            get {
                return this.pack_sortFieldSpecified;
            }
            set {
                this.pack_sortFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner_code {
            get {
                return this.partner_codeField;
            }
            set {
                this.partner_codeField = value;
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

        public bool is_ephedrine
        {
            get;
            set;
        }

        public bool is_gift
        {
            get;
            set;
        }

        public bool is_dc
        {
            get;
            set;
        }

        public bool is_cc
        {
            get;
            set;
        }

        public bool is_app
        {
            get;
            set;
        }

        public bool is_va
        {
            get;
            set;
        }

        public bool is_cm
        {
            get;
            set;
        }

        public bool is_rtp_fda {
            get;
            set;
        }

        public int fcl_count
        {
            get
            {
                return this.pack_count_big;
            }
        }

        public int lcl_count
        {
            get
            {
                return this.pack_count;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public class LoadPackScanResult : object {
        
        private int leftField;
        
        private bool leftFieldSpecified;
        
        private string line_sortField;
        
        private loadable_pack loading_itemField;
        
        private string pack_idField;
        
        private string partner_idField;
        
        private string partner_nameField;
        
        private string review_task_idField;
        
        public int left {
            get {
                return this.leftField;
            }
            set {
                this.leftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool leftSpecified {
            get {
                return this.leftFieldSpecified;
            }
            set {
                this.leftFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string line_sort {
            get {
                return this.line_sortField;
            }
            set {
                this.line_sortField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public loadable_pack loading_item {
            get {
                return this.loading_itemField;
            }
            set {
                this.loading_itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pack_id {
            get {
                return this.pack_idField;
            }
            set {
                this.pack_idField = value;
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
        public string review_task_id {
            get {
                return this.review_task_idField;
            }
            set {
                this.review_task_idField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public class CreateLoadTaskParam : object {
        
        private System.Nullable<int> address_idField;
        
        private bool address_idFieldSpecified;
        
        private string address_nameField;
        
        private int created_byField;
        
        private bool created_byFieldSpecified;
        
        private Loadable_sum loadableField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> address_id {
            get {
                return this.address_idField;
            }
            set {
                this.address_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool address_idSpecified {
            get {
                return this.address_idFieldSpecified;
            }
            set {
                this.address_idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string address_name {
            get {
                return this.address_nameField;
            }
            set {
                this.address_nameField = value;
            }
        }

        public int created_by {
            get {
                return this.created_byField;
            }
            set {
                this.created_byField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool created_bySpecified {
            get {
                return this.created_byFieldSpecified;
            }
            set {
                this.created_byFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Loadable_sum loadable {
            get {
                return this.loadableField;
            }
            set {
                this.loadableField = value;
            }
        }
        public CreateLoadTaskParam() {
            this.created_bySpecified = true;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
    public class Loadable_sum : object {
        
        private string load_keyField;
        
        private int pack_countField;
        
        private bool pack_countFieldSpecified;
        
        private int partner_countField;
        
        private bool partner_countFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string load_key {
            get {
                return this.load_keyField;
            }
            set {
                this.load_keyField = value;
            }
        }
        
        public int pack_count {
            get {
                return this.pack_countField;
            }
            set {
                this.pack_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_countSpecified {
            get {
                return this.pack_countFieldSpecified;
            }
            set {
                this.pack_countFieldSpecified = value;
            }
        }
        
        public int partner_count {
            get {
                return this.partner_countField;
            }
            set {
                this.partner_countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partner_countSpecified {
            get {
                return this.partner_countFieldSpecified;
            }
            set {
                this.partner_countFieldSpecified = value;
            }
        }
    }
}
