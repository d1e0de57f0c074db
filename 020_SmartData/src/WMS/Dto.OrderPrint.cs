namespace Smart.Data.WMS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.OrderPrint")]
    public partial class OrderPrintPage {
        
        private string printFormatField;
        
        private string printFormatKeyField;
        
        private string printerField;
        
        private decimal amtField;
        
        private bool amtFieldSpecified;
        
        private string amt_cnField;
        
        private System.Nullable<System.DateTime> checked_atField;
        
        private bool checked_atFieldSpecified;
        
        private string checked_by_nameField;
        
        private string codeField;
        
        private string code2Field;
        
        private string coll_seatField;
        
        private System.DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private string created_by_nameField;
        
        private string delivery_wayField;
        
        private string deptField;
        
        private decimal disc_amtField;
        
        private bool disc_amtFieldSpecified;
        
        private string disc_amt_cnField;
        
        private int fcl_countField;
        
        private bool fcl_countFieldSpecified;
        
        private string invo_urlField;
        
        private bool is_rsz_parentField;
        
        private bool is_rsz_parentFieldSpecified;
        
        private OrderPrintItem[] itemsField;
        
        private int lcl1_countField;
        
        private bool lcl1_countFieldSpecified;
        
        private int lcl_countField;
        
        private bool lcl_countFieldSpecified;
        
        private string line_nameField;
        
        private string line_sortField;
        
        private string noteField;
        
        private string oaddrField;
        
        private int oidField;
        
        private bool oidFieldSpecified;
        
        private string olink_manField;
        
        private string olink_telField;
        
        private string onameField;
        
        private System.Nullable<decimal> org_amtField;
        
        private bool org_amtFieldSpecified;
        
        private string org_amt_cnField;
        
        private string owh_addrField;
        
        private System.Nullable<int> pack_sortField;
        
        private bool pack_sortFieldSpecified;
        
        private string packed_by_nameField;
        
        private string paddrField;
        
        private decimal page_amtField;
        
        private bool page_amtFieldSpecified;
        
        private string page_amt_cnField;
        
        private int page_countField;
        
        private bool page_countFieldSpecified;
        
        private int page_indexField;
        
        private bool page_indexFieldSpecified;
        
        private decimal page_qty_sumField;
        
        private bool page_qty_sumFieldSpecified;
        
        private string partner_destField;
        
        private string pcodeField;
        
        private string picked_by_nameField;
        
        private string plink_manField;
        
        private string pnameField;
        
        private int print_timesField;
        
        private bool print_timesFieldSpecified;
        
        private string ptelField;
        
        private decimal qty_sumField;
        
        private bool qty_sumFieldSpecified;
        
        private string review_seatField;
        
        private string root_idField;
        
        private string saled_by_nameField;
        
        private string type_nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PrintFormat {
            get {
                return this.printFormatField;
            }
            set {
                this.printFormatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PrintFormatKey {
            get {
                return this.printFormatKeyField;
            }
            set {
                this.printFormatKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Printer {
            get {
                return this.printerField;
            }
            set {
                this.printerField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string amt_cn {
            get {
                return this.amt_cnField;
            }
            set {
                this.amt_cnField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string code2 {
            get {
                return this.code2Field;
            }
            set {
                this.code2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string coll_seat {
            get {
                return this.coll_seatField;
            }
            set {
                this.coll_seatField = value;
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
        public string delivery_way {
            get {
                return this.delivery_wayField;
            }
            set {
                this.delivery_wayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dept {
            get {
                return this.deptField;
            }
            set {
                this.deptField = value;
            }
        }
        
        /// <remarks/>
        public decimal disc_amt {
            get {
                return this.disc_amtField;
            }
            set {
                this.disc_amtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool disc_amtSpecified {
            get {
                return this.disc_amtFieldSpecified;
            }
            set {
                this.disc_amtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string disc_amt_cn {
            get {
                return this.disc_amt_cnField;
            }
            set {
                this.disc_amt_cnField = value;
            }
        }
        
        /// <remarks/>
        public int fcl_count {
            get {
                return this.fcl_countField;
            }
            set {
                this.fcl_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcl_countSpecified {
            get {
                return this.fcl_countFieldSpecified;
            }
            set {
                this.fcl_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string invo_url {
            get {
                return this.invo_urlField;
            }
            set {
                this.invo_urlField = value;
            }
        }
        
        /// <remarks/>
        public bool is_rsz_parent {
            get {
                return this.is_rsz_parentField;
            }
            set {
                this.is_rsz_parentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_rsz_parentSpecified {
            get {
                return this.is_rsz_parentFieldSpecified;
            }
            set {
                this.is_rsz_parentFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public OrderPrintItem[] items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        public int lcl1_count {
            get {
                return this.lcl1_countField;
            }
            set {
                this.lcl1_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lcl1_countSpecified {
            get {
                return this.lcl1_countFieldSpecified;
            }
            set {
                this.lcl1_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int lcl_count {
            get {
                return this.lcl_countField;
            }
            set {
                this.lcl_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lcl_countSpecified {
            get {
                return this.lcl_countFieldSpecified;
            }
            set {
                this.lcl_countFieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string oaddr {
            get {
                return this.oaddrField;
            }
            set {
                this.oaddrField = value;
            }
        }
        
        /// <remarks/>
        public int oid {
            get {
                return this.oidField;
            }
            set {
                this.oidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oidSpecified {
            get {
                return this.oidFieldSpecified;
            }
            set {
                this.oidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string olink_man {
            get {
                return this.olink_manField;
            }
            set {
                this.olink_manField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string olink_tel {
            get {
                return this.olink_telField;
            }
            set {
                this.olink_telField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string oname {
            get {
                return this.onameField;
            }
            set {
                this.onameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> org_amt {
            get {
                return this.org_amtField;
            }
            set {
                this.org_amtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool org_amtSpecified {
            get {
                return this.org_amtFieldSpecified;
            }
            set {
                this.org_amtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string org_amt_cn {
            get {
                return this.org_amt_cnField;
            }
            set {
                this.org_amt_cnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string owh_addr {
            get {
                return this.owh_addrField;
            }
            set {
                this.owh_addrField = value;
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
        public string paddr {
            get {
                return this.paddrField;
            }
            set {
                this.paddrField = value;
            }
        }
        
        /// <remarks/>
        public decimal page_amt {
            get {
                return this.page_amtField;
            }
            set {
                this.page_amtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool page_amtSpecified {
            get {
                return this.page_amtFieldSpecified;
            }
            set {
                this.page_amtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string page_amt_cn {
            get {
                return this.page_amt_cnField;
            }
            set {
                this.page_amt_cnField = value;
            }
        }
        
        /// <remarks/>
        public int page_count {
            get {
                return this.page_countField;
            }
            set {
                this.page_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool page_countSpecified {
            get {
                return this.page_countFieldSpecified;
            }
            set {
                this.page_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int page_index {
            get {
                return this.page_indexField;
            }
            set {
                this.page_indexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool page_indexSpecified {
            get {
                return this.page_indexFieldSpecified;
            }
            set {
                this.page_indexFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal page_qty_sum {
            get {
                return this.page_qty_sumField;
            }
            set {
                this.page_qty_sumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool page_qty_sumSpecified {
            get {
                return this.page_qty_sumFieldSpecified;
            }
            set {
                this.page_qty_sumFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string partner_dest {
            get {
                return this.partner_destField;
            }
            set {
                this.partner_destField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pcode {
            get {
                return this.pcodeField;
            }
            set {
                this.pcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string picked_by_name {
            get {
                return this.picked_by_nameField;
            }
            set {
                this.picked_by_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string plink_man {
            get {
                return this.plink_manField;
            }
            set {
                this.plink_manField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pname {
            get {
                return this.pnameField;
            }
            set {
                this.pnameField = value;
            }
        }
        
        /// <remarks/>
        public int print_times {
            get {
                return this.print_timesField;
            }
            set {
                this.print_timesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool print_timesSpecified {
            get {
                return this.print_timesFieldSpecified;
            }
            set {
                this.print_timesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ptel {
            get {
                return this.ptelField;
            }
            set {
                this.ptelField = value;
            }
        }
        
        /// <remarks/>
        public decimal qty_sum {
            get {
                return this.qty_sumField;
            }
            set {
                this.qty_sumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qty_sumSpecified {
            get {
                return this.qty_sumFieldSpecified;
            }
            set {
                this.qty_sumFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string review_seat {
            get {
                return this.review_seatField;
            }
            set {
                this.review_seatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string root_id {
            get {
                return this.root_idField;
            }
            set {
                this.root_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string saled_by_name {
            get {
                return this.saled_by_nameField;
            }
            set {
                this.saled_by_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string type_name {
            get {
                return this.type_nameField;
            }
            set {
                this.type_nameField = value;
            }
        }

        /// <remarks/>
        public System.Drawing.Bitmap InvoQr {
            get {
                if (string.IsNullOrEmpty(this.invo_url))
                    return null;
                else
                {
                    try
                    {
                        return Helper.StringHelper.GetQrImage(this.invo_url, 256, 256, false);
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.OrderPrint")]
    public partial class OrderPrintItem {
        
        private System.Nullable<decimal> amtField;
        
        private bool amtFieldSpecified;
        
        private string appr_noField;
        
        private string barcodeField;
        
        private string bat_codeField;
        
        private int blocked_typeField;
        
        private bool blocked_typeFieldSpecified;
        
        private string blocked_type_nameField;
        
        private string checked_by2_nameField;
        
        private System.Nullable<decimal> disc_amtField;
        
        private bool disc_amtFieldSpecified;
        
        private string dose_nameField;
        
        private string expr_txField;
        
        private System.Nullable<decimal> fcl_pack_countField;
        
        private bool fcl_pack_countFieldSpecified;
        
        private int fcl_pack_qtyField;
        
        private bool fcl_pack_qtyFieldSpecified;
        
        private string inv_codeField;
        
        private string inv_nameField;
        
        private string inv_noteField;
        
        private string inv_originField;
        
        private string inv_specField;
        
        private bool is_dcField;
        
        private bool is_dcFieldSpecified;
        
        private string licens1Field;
        
        private string lot_noField;
        
        private string mahField;
        
        private string manu_txField;
        
        private System.Nullable<decimal> org_amtField;
        
        private bool org_amtFieldSpecified;
        
        private System.Nullable<decimal> org_priceField;
        
        private bool org_priceFieldSpecified;
        
        private int page_indexField;
        
        private bool page_indexFieldSpecified;
        
        private int page_sortField;
        
        private bool page_sortFieldSpecified;
        
        private System.Nullable<decimal> priceField;
        
        private bool priceFieldSpecified;
        
        private string prod_areaField;
        
        private string prod_txField;
        
        private System.Nullable<decimal> qtyField;
        
        private bool qtyFieldSpecified;
        
        private string quy_txtField;
        
        private System.Nullable<decimal> retail_priceField;
        
        private bool retail_priceFieldSpecified;
        
        private System.Nullable<System.DateTime> review_atField;
        
        private bool review_atFieldSpecified;
        
        private string sc_nameField;
        
        private string sc_textField;
        
        private System.Nullable<int> sortField;
        
        private bool sortFieldSpecified;
        
        private string unit_nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> amt {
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string appr_no {
            get {
                return this.appr_noField;
            }
            set {
                this.appr_noField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
        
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
        public int blocked_type {
            get {
                return this.blocked_typeField;
            }
            set {
                this.blocked_typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool blocked_typeSpecified {
            get {
                return this.blocked_typeFieldSpecified;
            }
            set {
                this.blocked_typeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string blocked_type_name {
            get {
                return this.blocked_type_nameField;
            }
            set {
                this.blocked_type_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string checked_by2_name {
            get {
                return this.checked_by2_nameField;
            }
            set {
                this.checked_by2_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> disc_amt {
            get {
                return this.disc_amtField;
            }
            set {
                this.disc_amtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool disc_amtSpecified {
            get {
                return this.disc_amtFieldSpecified;
            }
            set {
                this.disc_amtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dose_name {
            get {
                return this.dose_nameField;
            }
            set {
                this.dose_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string expr_tx {
            get {
                return this.expr_txField;
            }
            set {
                this.expr_txField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> fcl_pack_count {
            get {
                return this.fcl_pack_countField;
            }
            set {
                this.fcl_pack_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcl_pack_countSpecified {
            get {
                return this.fcl_pack_countFieldSpecified;
            }
            set {
                this.fcl_pack_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int fcl_pack_qty {
            get {
                return this.fcl_pack_qtyField;
            }
            set {
                this.fcl_pack_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcl_pack_qtySpecified {
            get {
                return this.fcl_pack_qtyFieldSpecified;
            }
            set {
                this.fcl_pack_qtyFieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_note {
            get {
                return this.inv_noteField;
            }
            set {
                this.inv_noteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string inv_origin {
            get {
                return this.inv_originField;
            }
            set {
                this.inv_originField = value;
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
        public bool is_dc {
            get {
                return this.is_dcField;
            }
            set {
                this.is_dcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_dcSpecified {
            get {
                return this.is_dcFieldSpecified;
            }
            set {
                this.is_dcFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string licens1 {
            get {
                return this.licens1Field;
            }
            set {
                this.licens1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string lot_no {
            get {
                return this.lot_noField;
            }
            set {
                this.lot_noField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string mah {
            get {
                return this.mahField;
            }
            set {
                this.mahField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string manu_tx {
            get {
                return this.manu_txField;
            }
            set {
                this.manu_txField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> org_amt {
            get {
                return this.org_amtField;
            }
            set {
                this.org_amtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool org_amtSpecified {
            get {
                return this.org_amtFieldSpecified;
            }
            set {
                this.org_amtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> org_price {
            get {
                return this.org_priceField;
            }
            set {
                this.org_priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool org_priceSpecified {
            get {
                return this.org_priceFieldSpecified;
            }
            set {
                this.org_priceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int page_index {
            get {
                return this.page_indexField;
            }
            set {
                this.page_indexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool page_indexSpecified {
            get {
                return this.page_indexFieldSpecified;
            }
            set {
                this.page_indexFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int page_sort {
            get {
                return this.page_sortField;
            }
            set {
                this.page_sortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool page_sortSpecified {
            get {
                return this.page_sortFieldSpecified;
            }
            set {
                this.page_sortFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool priceSpecified {
            get {
                return this.priceFieldSpecified;
            }
            set {
                this.priceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string prod_area {
            get {
                return this.prod_areaField;
            }
            set {
                this.prod_areaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string prod_tx {
            get {
                return this.prod_txField;
            }
            set {
                this.prod_txField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> qty {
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
        public string quy_txt {
            get {
                return this.quy_txtField;
            }
            set {
                this.quy_txtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> retail_price {
            get {
                return this.retail_priceField;
            }
            set {
                this.retail_priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool retail_priceSpecified {
            get {
                return this.retail_priceFieldSpecified;
            }
            set {
                this.retail_priceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> review_at {
            get {
                return this.review_atField;
            }
            set {
                this.review_atField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool review_atSpecified {
            get {
                return this.review_atFieldSpecified;
            }
            set {
                this.review_atFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sc_name {
            get {
                return this.sc_nameField;
            }
            set {
                this.sc_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sc_text {
            get {
                return this.sc_textField;
            }
            set {
                this.sc_textField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> sort {
            get {
                return this.sortField;
            }
            set {
                this.sortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sortSpecified {
            get {
                return this.sortFieldSpecified;
            }
            set {
                this.sortFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string unit_name {
            get {
                return this.unit_nameField;
            }
            set {
                this.unit_nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.OrderPrint")]
    public partial class OrderPrintParam {
        
        private string pucField;
        
        private string review_task_idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string puc {
            get {
                return this.pucField;
            }
            set {
                this.pucField = value;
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
    }
}
