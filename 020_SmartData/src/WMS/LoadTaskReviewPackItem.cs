using Calmerio.Model;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using WMS.Bill.Interface;

namespace Smart.Data.WMS {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(LoadTaskReviewPackItem))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(LoadTaskReviewPackItemQuery))]
public class LoadTaskReviewPackItemBase : InvBaseModel, ISKU, IAppInv {

    private int box_countField;

    private bool box_countFieldSpecified;

    private System.Nullable<int> box_count_checkedField;

    private bool box_count_checkedFieldSpecified;

    private System.Nullable<int> box_count_loadedField;

    private bool box_count_loadedFieldSpecified;

    private System.Nullable<decimal> checked_qtyField;

    private bool checked_qtyFieldSpecified;

    private int dirField;

    private bool dirFieldSpecified;

    private string expr_txField;

    private int ext_idField;

    private bool ext_idFieldSpecified;

    private string fda_codeField;

    private string idField;

    private bool is_supervise_codeField;

    private bool is_supervise_codeFieldSpecified;

    private string line_nameField;

    private string line_sortField;

    private int pack_type_idField;

    private bool pack_type_idFieldSpecified;

    private string partner_nameField;

    private int pick_status_idField;

    private bool pick_status_idFieldSpecified;

    private string prod_txField;

    private int review_status_idField;

    private bool review_status_idFieldSpecified;

    private string sbat_codeField;

    private string task_idField;

    private string udiField;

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

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public System.Nullable<int> box_count_checked {
        get {
            return this.box_count_checkedField;
        }
        set {
            this.box_count_checkedField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool box_count_checkedSpecified {
        get {
            return this.box_count_checkedFieldSpecified;
        }
        set {
            this.box_count_checkedFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public System.Nullable<int> box_count_loaded {
        get {
            return this.box_count_loadedField;
        }
        set {
            this.box_count_loadedField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool box_count_loadedSpecified {
        get {
            return this.box_count_loadedFieldSpecified;
        }
        set {
            this.box_count_loadedFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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

    public int dir {
        get {
            return this.dirField;
        }
        set {
            this.dirField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dirSpecified {
        get {
            return this.dirFieldSpecified;
        }
        set {
            this.dirFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string expr_tx {
        get {
            return this.expr_txField;
        }
        set {
            this.expr_txField = value;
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

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string fda_code {
        get {
            return this.fda_codeField;
        }
        set {
            this.fda_codeField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }

    public bool is_supervise_code {
        get {
            return this.is_supervise_codeField;
        }
        set {
            this.is_supervise_codeField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool is_supervise_codeSpecified {
        get {
            return this.is_supervise_codeFieldSpecified;
        }
        set {
            this.is_supervise_codeFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string line_name {
        get {
            return this.line_nameField;
        }
        set {
            this.line_nameField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string line_sort {
        get {
            return this.line_sortField;
        }
        set {
            this.line_sortField = value;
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

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string partner_name {
        get {
            return this.partner_nameField;
        }
        set {
            this.partner_nameField = value;
        }
    }

    public int pick_status_id {
        get {
            return this.pick_status_idField;
        }
        set {
            this.pick_status_idField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool pick_status_idSpecified {
        get {
            return this.pick_status_idFieldSpecified;
        }
        set {
            this.pick_status_idFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string prod_tx {
        get {
            return this.prod_txField;
        }
        set {
            this.prod_txField = value;
        }
    }

    public int review_status_id {
        get {
            return this.review_status_idField;
        }
        set {
            this.review_status_idField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool review_status_idSpecified {
        get {
            return this.review_status_idFieldSpecified;
        }
        set {
            this.review_status_idFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string sbat_code {
        get {
            return this.sbat_codeField;
        }
        set {
            this.sbat_codeField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string task_id {
        get {
            return this.task_idField;
        }
        set {
            this.task_idField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(LoadTaskReviewPackItemQuery))]
public class LoadTaskReviewPackItem : LoadTaskReviewPackItemBase, Calmerio.Model.IDataSpecified, IFDAItem, IInvInfoInvBatInfo {
    public LoadTaskReviewPackItem()
    {
        Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
    }
    public decimal fda_checked_qty => checked_qty.GetValueOrDefault();
    public decimal qty { get; set; }
    public decimal fcl_pack_qty { get; set; }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Service.Load")]
public class LoadTaskReviewPackItemQuery : LoadTaskReviewPackItem {
}

}
