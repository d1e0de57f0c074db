#pragma warning disable 1591

namespace Smart.Data.WMS {
    using System;
    
    /// <summary>
    /// The ERP stock comparison and the documents it makes, and the drug supervision codes (监管码) of
    /// an item.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.ERP")]
    public partial class ParamErpQtyDiff : Calmerio.Model.IDataSpecified {
        
        private int oidField;
        
        private bool oidFieldSpecified;
        
        private int QueryTypeField;
        
        private bool QueryTypeFieldSpecified;
        
        public ParamErpQtyDiff() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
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
        public int QueryType {
            get {
                return this.QueryTypeField;
            }
            set {
                this.QueryTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QueryTypeSpecified {
            get {
                return this.QueryTypeFieldSpecified;
            }
            set {
                this.QueryTypeFieldSpecified = value;
            }
        }
        
        private System.Action<int> _setDiffType;
        private System.Func<int> _getDiffType;
        private System.Action<bool> _setIgnorUnPost;
        private System.Func<bool> _getIgnorUnPost;
        private System.Action _refresh;
        
        public ParamErpQtyDiff(System.Action<int> setDiffType, System.Func<int> getDiffType, System.Action<bool> setIgnorUnPost, System.Func<bool> getIgnorUnPost, System.Action refresh) : this() {
            _setDiffType = setDiffType;
            _getDiffType = getDiffType;
            _setIgnorUnPost = setIgnorUnPost;
            _getIgnorUnPost = getIgnorUnPost;
            _refresh = refresh;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int DiffTypeIndex {
            get { return _getDiffType == null ? 0 : _getDiffType(); }
            set { if (_setDiffType != null) _setDiffType(value); }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsIgnorUnPost {
            get { return _getIgnorUnPost != null && _getIgnorUnPost(); }
            set { if (_setIgnorUnPost != null) _setIgnorUnPost(value); }
        }
        
        /// <summary>
        /// Runs the comparison again with the current values.
        /// </summary>
        public void Refresh() {
            if (_refresh != null) _refresh();
        }
    }
    
    /// <summary>
    /// The stock of an item batch in ERP and in WMS; einv_id/winv_id are empty where one side has
    /// no record.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.ERP")]
    public partial class ErpQtyDiff : Calmerio.Model.IDataSpecified {
        
        private string bat_codeField;
        
        private string codeField;
        
        private System.Nullable<int> einv_idField;
        
        private bool einv_idFieldSpecified;
        
        private decimal erp_qtyField;
        
        private bool erp_qtyFieldSpecified;
        
        private int inv_idField;
        
        private bool inv_idFieldSpecified;
        
        private decimal unpost_qtyField;
        
        private bool unpost_qtyFieldSpecified;
        
        private System.Nullable<int> winv_idField;
        
        private bool winv_idFieldSpecified;
        
        private decimal wms_qtyField;
        
        private bool wms_qtyFieldSpecified;
        
        public ErpQtyDiff() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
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
        public System.Nullable<int> einv_id {
            get {
                return this.einv_idField;
            }
            set {
                this.einv_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool einv_idSpecified {
            get {
                return this.einv_idFieldSpecified;
            }
            set {
                this.einv_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal erp_qty {
            get {
                return this.erp_qtyField;
            }
            set {
                this.erp_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool erp_qtySpecified {
            get {
                return this.erp_qtyFieldSpecified;
            }
            set {
                this.erp_qtyFieldSpecified = value;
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
        public decimal unpost_qty {
            get {
                return this.unpost_qtyField;
            }
            set {
                this.unpost_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unpost_qtySpecified {
            get {
                return this.unpost_qtyFieldSpecified;
            }
            set {
                this.unpost_qtyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> winv_id {
            get {
                return this.winv_idField;
            }
            set {
                this.winv_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool winv_idSpecified {
            get {
                return this.winv_idFieldSpecified;
            }
            set {
                this.winv_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal wms_qty {
            get {
                return this.wms_qtyField;
            }
            set {
                this.wms_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wms_qtySpecified {
            get {
                return this.wms_qtyFieldSpecified;
            }
            set {
                this.wms_qtyFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// A bill that moved the stock of the item batch.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.ERP")]
    public partial class ErpQtyDiffLog : Calmerio.Model.IDataSpecified {
        
        private string bill_idField;
        
        private DateTime checked_atField;
        
        private bool checked_atFieldSpecified;
        
        private int move_type_idField;
        
        private bool move_type_idFieldSpecified;
        
        public ErpQtyDiffLog() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string bill_id {
            get {
                return this.bill_idField;
            }
            set {
                this.bill_idField = value;
            }
        }
        
        /// <remarks/>
        public DateTime checked_at {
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
        public int move_type_id {
            get {
                return this.move_type_idField;
            }
            set {
                this.move_type_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool move_type_idSpecified {
            get {
                return this.move_type_idFieldSpecified;
            }
            set {
                this.move_type_idFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// The item batch whose moves are listed.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.ERP")]
    public partial class ErpQtyDiffLogParam : Calmerio.Model.IDataSpecified {
        
        private string bat_codeField;
        
        private int inv_idField;
        
        private bool inv_idFieldSpecified;
        
        public ErpQtyDiffLogParam() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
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
    }
    
    /// <summary>
    /// A bill made from the comparison, by the user, for the owner.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.ERP")]
    public partial class EBS : Calmerio.Model.IDataSpecified {
        
        private int created_byField;
        
        private bool created_byFieldSpecified;
        
        private EBSItem[] ItemsField;
        
        private string noteField;
        
        private int oidField;
        
        private bool oidFieldSpecified;
        
        public EBS() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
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
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public EBSItem[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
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
    }
    
    /// <summary>
    /// A batch and the quantity the bill moves.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.ERP")]
    public partial class EBSItem : Calmerio.Model.IDataSpecified {
        
        private string bat_codeField;
        
        private int inv_idField;
        
        private bool inv_idFieldSpecified;
        
        private decimal qtyField;
        
        private bool qtyFieldSpecified;
        
        public EBSItem() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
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
    }
    
    /// <summary>
    /// An item's supervision code prefix (code) and how many units one code covers (qty).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Service.FDA")]
    public partial class FDADrug : Calmerio.Model.IDataSpecified {
        
        private string appr_txField;
        
        private string codeField;
        
        private int inv_idField;
        
        private bool inv_idFieldSpecified;
        
        private string manu_txField;
        
        private string nameField;
        
        private int qtyField;
        
        private bool qtyFieldSpecified;
        
        private string specField;
        
        private System.Nullable<DateTime> updated_atField;
        
        private bool updated_atFieldSpecified;
        
        public FDADrug() {
            Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string appr_tx {
            get {
                return this.appr_txField;
            }
            set {
                this.appr_txField = value;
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
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public int qty {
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
        public string spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<DateTime> updated_at {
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
    }
    
}
