#pragma warning disable 1591

namespace Smart.Data.WMS {
    using System;
    
    /// <summary>
    /// Review (复核) and printing: the packs of a reviewed order, the reprint and print-count
    /// parameters, the full-case print cache, the print pack of an order, and the occupied
    /// collection seats.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Review.Model")]
    public partial class ReviewPack : Calmerio.Model.IDataSpecified {
        
        private int box_countField;
        
        private bool box_countFieldSpecified;
        
        private string coll_seat_idField;
        
        private string idField;
        
        private int indexField;
        
        private bool indexFieldSpecified;
        
        private int pack_type_idField;
        
        private bool pack_type_idFieldSpecified;
        
        public ReviewPack() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        public int box_count {
            get {
                return this.box_countField;
            }
            set {
                this.box_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool box_countSpecified {
            get {
                return this.box_countFieldSpecified;
            }
            set {
                this.box_countFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string coll_seat_id {
            get {
                return this.coll_seat_idField;
            }
            set {
                this.coll_seat_idField = value;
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
        public int index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indexSpecified {
            get {
                return this.indexFieldSpecified;
            }
            set {
                this.indexFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int pack_type_id {
            get {
                return this.pack_type_idField;
            }
            set {
                this.pack_type_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pack_type_idSpecified {
            get {
                return this.pack_type_idFieldSpecified;
            }
            set {
                this.pack_type_idFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Which review line (detail_id) went into which pack.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Review.Model")]
    public partial class ReviewItemPack : Calmerio.Model.IDataSpecified {
        
        private string detail_idField;
        
        private string idField;
        
        private string pack_idField;
        
        public ReviewItemPack() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string detail_id {
            get {
                return this.detail_idField;
            }
            set {
                this.detail_idField = value;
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
        public string pack_id {
            get {
                return this.pack_idField;
            }
            set {
                this.pack_idField = value;
            }
        }
    }
    
    /// <summary>
    /// The packs of a reviewed order and the lines in each.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Review.Model")]
    public partial class PackResult {
        
        private ReviewItemPack[] item_packsField;
        
        private ReviewPack[] packsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ReviewItemPack[] item_packs {
            get {
                return this.item_packsField;
            }
            set {
                this.item_packsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ReviewPack[] packs {
            get {
                return this.packsField;
            }
            set {
                this.packsField = value;
            }
        }
    }
    
    /// <summary>
    /// Changes the pack counts of a reviewed order; the server renumbers its packs when they
    /// changed.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Review.Model")]
    public partial class PostReviewParam : Calmerio.Model.IDataSpecified {
        
        private int checked_byField;
        
        private bool checked_byFieldSpecified;
        
        private int fcl_countField;
        
        private bool fcl_countFieldSpecified;
        
        private bool is_pack_count_updatedField;
        
        private bool is_pack_count_updatedFieldSpecified;
        
        private int lcl1_countField;
        
        private bool lcl1_countFieldSpecified;
        
        private int lcl_countField;
        
        private bool lcl_countFieldSpecified;
        
        private string task_idField;
        
        public PostReviewParam() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        public int checked_by {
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
        public bool is_pack_count_updated {
            get {
                return this.is_pack_count_updatedField;
            }
            set {
                this.is_pack_count_updatedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_pack_count_updatedSpecified {
            get {
                return this.is_pack_count_updatedFieldSpecified;
            }
            set {
                this.is_pack_count_updatedFieldSpecified = value;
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
        public string task_id {
            get {
                return this.task_idField;
            }
            set {
                this.task_idField = value;
            }
        }
    }
    
    /// <summary>
    /// Counts the reprint of these pack labels (marks) of a review task.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Review.Model")]
    public partial class UpdateMarksPrintCountParam {
        
        private string[] marksField;
        
        private string review_task_idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] marks {
            get {
                return this.marksField;
            }
            set {
                this.marksField = value;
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
    
    /// <summary>
    /// Counts the print of the full-case list of a pick task and aisle.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Review.Model")]
    public partial class UpdatePrintCountArgs : Calmerio.Model.IDataSpecified {
        
        private string pick_task_idField;
        
        private string route_idField;
        
        private int user_idField;
        
        private bool user_idFieldSpecified;
        
        public UpdatePrintCountArgs() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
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
        public string route_id {
            get {
                return this.route_idField;
            }
            set {
                this.route_idField = value;
            }
        }
        
        /// <remarks/>
        public int user_id {
            get {
                return this.user_idField;
            }
            set {
                this.user_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool user_idSpecified {
            get {
                return this.user_idFieldSpecified;
            }
            set {
                this.user_idFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// A full-case list waiting in a zone's print queue (the query sends rsz_id; the answer is the
    /// next one).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Review.Model")]
    public partial class FCLCache : Calmerio.Model.IDataSpecified {
        
        private string idField;
        
        private int oidField;
        
        private bool oidFieldSpecified;
        
        private int rsz_idField;
        
        private bool rsz_idFieldSpecified;
        
        public FCLCache() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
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
    
    /// <summary>
    /// A review that ended with an exception.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Review.Model")]
    public partial class ReviewExceptionQuery : Calmerio.Model.IDataSpecified {
        
        private string codeField;
        
        private DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private string errorField;
        
        private string idField;
        
        private string partner_nameField;
        
        public ReviewExceptionQuery() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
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
        public DateTime created_at {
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
        public string error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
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
        public string partner_name {
            get {
                return this.partner_nameField;
            }
            set {
                this.partner_nameField = value;
            }
        }
    }
    
    /// <summary>
    /// Everything printed with one pack: the order pages, the e-invoices and the totals page.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.OrderPrint")]
    public partial class PrintDocPack : Calmerio.Model.IDataSpecified {
        
        private InvoPrintPage[] InvosField;
        
        private bool is_print_invoField;
        
        private bool is_print_invoFieldSpecified;
        
        private OrderPrintPage[] OrdersField;
        
        private string pack_idField;
        
        public PrintDocPack() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public InvoPrintPage[] Invos {
            get {
                return this.InvosField;
            }
            set {
                this.InvosField = value;
            }
        }
        
        /// <remarks/>
        public bool is_print_invo {
            get {
                return this.is_print_invoField;
            }
            set {
                this.is_print_invoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is_print_invoSpecified {
            get {
                return this.is_print_invoFieldSpecified;
            }
            set {
                this.is_print_invoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public OrderPrintPage[] Orders {
            get {
                return this.OrdersField;
            }
            set {
                this.OrdersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pack_id {
            get {
                return this.pack_idField;
            }
            set {
                this.pack_idField = value;
            }
        }
    }
    
    /// <summary>
    /// An e-invoice page of an order.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.OrderPrint")]
    public partial class InvoPrintPage : InvoPrintBase {
        
        private string order_idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string order_id {
            get {
                return this.order_idField;
            }
            set {
                this.order_idField = value;
            }
        }
    }
    
    /// <summary>
    /// A collection seat (集货位) still held by an order, with the order's packs.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Coll")]
    public partial class CollSeatOccupied : Calmerio.Model.IDataSpecified {
        
        private string codeField;
        
        private DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private int fcl_countField;
        
        private bool fcl_countFieldSpecified;
        
        private string idField;
        
        private int lcl1_countField;
        
        private bool lcl1_countFieldSpecified;
        
        private int lcl_countField;
        
        private bool lcl_countFieldSpecified;
        
        private string load_statusField;
        
        private string partner_nameField;
        
        public CollSeatOccupied() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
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
        public DateTime created_at {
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
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        public string load_status {
            get {
                return this.load_statusField;
            }
            set {
                this.load_statusField = value;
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
    }
    
    /// <summary>
    /// A seat (货位) label to print.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
    public partial class SeatTag {
        
        private string idField;
        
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
    }
    
    /// <summary>
    /// A batch of an item with the number of inspection report images (药检报告) it has.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.GSP.CheckPic.Model")]
    public partial class CheckPicBat : InvBaseModel, Calmerio.Model.IDataSpecified {
        
        private int pic_countField;
        
        private bool pic_countFieldSpecified;
        
        public CheckPicBat() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        public int pic_count {
            get {
                return this.pic_countField;
            }
            set {
                this.pic_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pic_countSpecified {
            get {
                return this.pic_countFieldSpecified;
            }
            set {
                this.pic_countFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// The inspection report images of a review (review_id), a pack (pack_id) or a batch (inv_id
    /// and bat_code), leaving out files whose name holds ignor_key.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.GSP.CheckPic.Model")]
    public partial class CheckPicFileQuery {
        
        private string bat_codeField;
        
        private string ignor_keyField;
        
        private int inv_idField;
        
        private bool inv_idFieldSpecified;
        
        private string pack_idField;
        
        private string review_idField;
        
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
        public string ignor_key {
            get {
                return this.ignor_keyField;
            }
            set {
                this.ignor_keyField = value;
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
        public string pack_id {
            get {
                return this.pack_idField;
            }
            set {
                this.pack_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string review_id {
            get {
                return this.review_idField;
            }
            set {
                this.review_idField = value;
            }
        }
    }
    
}
