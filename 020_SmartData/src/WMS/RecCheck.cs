using System;
using System.Xml.Serialization;
using Calmerio.Model;
 
namespace Smart.Data.WMS
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RecPW))]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WMS.Rec.Model")]
public class RecCheck : BillBase, Calmerio.Model.IEditStatus, Calmerio.Model.IDataSpecified {
    
    private bool is_asrsField;
    
    private bool is_asrsFieldSpecified;
    
    private bool is_fclField;
    
    private bool is_fclFieldSpecified;
    
    private string pal_idField;
    
    private System.Nullable<System.DateTime> pw_atField;
    
    private bool pw_atFieldSpecified;
    
    private decimal pw_fcl_pack_countField;
    
    private bool pw_fcl_pack_countFieldSpecified;
    
    private int pw_item_countField;
    
    private bool pw_item_countFieldSpecified;
    
    private string pw_statusField;
    
    private int pw_status_idField;
    
    private bool pw_status_idFieldSpecified;
    
    private int pw_type_idField;
    
    private bool pw_type_idFieldSpecified;
    
    private string pw_type_nameField;
    
    private string pw_userField;
    
    private decimal reject_fcl_pack_countField;
    
    private bool reject_fcl_pack_countFieldSpecified;
    
    private int reject_item_countField;
    
    private bool reject_item_countFieldSpecified;
    
    private int rsz_idField;
    
    private bool rsz_idFieldSpecified;
    
    private string rsz_nameField;
    
    /// <remarks/>
    public bool is_asrs {
        get {
            return this.is_asrsField;
        }
        set {
            this.is_asrsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool is_asrsSpecified {
        get {
            return this.is_asrsFieldSpecified;
        }
        set {
            this.is_asrsFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public bool is_fcl {
        get {
            return this.is_fclField;
        }
        set {
            this.is_fclField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool is_fclSpecified {
        get {
            return this.is_fclFieldSpecified;
        }
        set {
            this.is_fclFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string pal_id {
        get {
            return this.pal_idField;
        }
        set {
            this.pal_idField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.DateTime> pw_at {
        get {
            return this.pw_atField;
        }
        set {
            this.pw_atField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool pw_atSpecified {
        get {
            return this.pw_atFieldSpecified;
        }
        set {
            this.pw_atFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal pw_fcl_pack_count {
        get {
            return this.pw_fcl_pack_countField;
        }
        set {
            this.pw_fcl_pack_countField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool pw_fcl_pack_countSpecified {
        get {
            return this.pw_fcl_pack_countFieldSpecified;
        }
        set {
            this.pw_fcl_pack_countFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public int pw_item_count {
        get {
            return this.pw_item_countField;
        }
        set {
            this.pw_item_countField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool pw_item_countSpecified {
        get {
            return this.pw_item_countFieldSpecified;
        }
        set {
            this.pw_item_countFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string pw_status {
        get {
            return this.pw_statusField;
        }
        set {
            this.pw_statusField = value;
        }
    }
    
    /// <remarks/>
    public int pw_status_id {
        get {
            return this.pw_status_idField;
        }
        set {
            this.pw_status_idField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool pw_status_idSpecified {
        get {
            return this.pw_status_idFieldSpecified;
        }
        set {
            this.pw_status_idFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public int pw_type_id {
        get {
            return this.pw_type_idField;
        }
        set {
            this.pw_type_idField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool pw_type_idSpecified {
        get {
            return this.pw_type_idFieldSpecified;
        }
        set {
            this.pw_type_idFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string pw_type_name {
        get {
            return this.pw_type_nameField;
        }
        set {
            this.pw_type_nameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string pw_user {
        get {
            return this.pw_userField;
        }
        set {
            this.pw_userField = value;
        }
    }
    
    /// <remarks/>
    public decimal reject_fcl_pack_count {
        get {
            return this.reject_fcl_pack_countField;
        }
        set {
            this.reject_fcl_pack_countField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool reject_fcl_pack_countSpecified {
        get {
            return this.reject_fcl_pack_countFieldSpecified;
        }
        set {
            this.reject_fcl_pack_countFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public int reject_item_count {
        get {
            return this.reject_item_countField;
        }
        set {
            this.reject_item_countField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool reject_item_countSpecified {
        get {
            return this.reject_item_countFieldSpecified;
        }
        set {
            this.reject_item_countFieldSpecified = value;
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
    public string rsz_name {
        get {
            return this.rsz_nameField;
        }
        set {
            this.rsz_nameField = value;
        }
    }

    public RecCheck() {
        Calmerio.Model.IDataSpecifiedHelper.InitSpecified(this);
    }

    public string Text
    {
        get
        {
            return string.IsNullOrEmpty(id) ? "新任务" : string.Format("{0}.{1}.{2}.{3}", pal_id, rsz_name, created_user, pw_type_name);
        }
    }
    public override string ToString()
    {
        return Text;
    }

    public string PWText
    {
        get
        {
            return string.Format("{0}-{1}", rsz_name, pal_id);
        }
    }

    public int PWLeftItemsCount
    {
        get
        {
            return item_count - pw_item_count;
        }
    }

    public decimal PWLeftPackCount
    {
        get
        {
            return checked_fcl_pack_count - pw_fcl_pack_count;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderBase))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TPLOrder))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PickOrder))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RecOrder))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RecCheck))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RecPW))]
public class BillBase : Calmerio.Model.EditableObject {
    private decimal amtField;

    private bool amtFieldSpecified;

    private System.Nullable<System.DateTime> checked_atField;

    private bool checked_atFieldSpecified;

    private System.Nullable<int> checked_byField;

    private bool checked_byFieldSpecified;

    private decimal checked_fcl_pack_countField;

    private bool checked_fcl_pack_countFieldSpecified;

    private int checked_item_countField;

    private bool checked_item_countFieldSpecified;

    private string checked_userField;

    private string codeField;

    private System.DateTime created_atField;

    private bool created_atFieldSpecified;

    private int created_byField;

    private bool created_byFieldSpecified;

    private string created_userField;

    private string idField;

    private int item_countField;

    private bool item_countFieldSpecified;

    private int move_type_idField;

    private bool move_type_idFieldSpecified;

    private string noteField;

    private int oidField;

    private bool oidFieldSpecified;

    private string statusField;

    private int status_idField;

    private bool status_idFieldSpecified;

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
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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
    public decimal checked_fcl_pack_count {
        get {
            return this.checked_fcl_pack_countField;
        }
        set {
            this.checked_fcl_pack_countField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool checked_fcl_pack_countSpecified {
        get {
            return this.checked_fcl_pack_countFieldSpecified;
        }
        set {
            this.checked_fcl_pack_countFieldSpecified = value;
        }
    }

    /// <remarks/>
    public int checked_item_count {
        get {
            return this.checked_item_countField;
        }
        set {
            this.checked_item_countField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool checked_item_countSpecified {
        get {
            return this.checked_item_countFieldSpecified;
        }
        set {
            this.checked_item_countFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string checked_user {
        get {
            return this.checked_userField;
        }
        set {
            this.checked_userField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string code {
        get {
            return this.codeField;
        }
        set {
            this.codeField = value;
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
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string created_user {
        get {
            return this.created_userField;
        }
        set {
            this.created_userField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }

    /// <remarks/>
    public int item_count {
        get {
            return this.item_countField;
        }
        set {
            this.item_countField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool item_countSpecified {
        get {
            return this.item_countFieldSpecified;
        }
        set {
            this.item_countFieldSpecified = value;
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

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Service.Model")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TPLOrder))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PickOrder))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RecOrder))]
public class OrderBase : BillBase {
    private string bill_type_idField;

    private string bill_type_nameField;

    private string erp_idField;

    private string line_nameField;

    private string onameField;

    private string partner_addrField;

    private string partner_asst_codeField;

    private string partner_idField;

    private string partner_nameField;

    private string partner_telField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string bill_type_id {
        get {
            return this.bill_type_idField;
        }
        set {
            this.bill_type_idField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string bill_type_name {
        get {
            return this.bill_type_nameField;
        }
        set {
            this.bill_type_nameField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string erp_id {
        get {
            return this.erp_idField;
        }
        set {
            this.erp_idField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string line_name {
        get {
            return this.line_nameField;
        }
        set {
            this.line_nameField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string oname {
        get {
            return this.onameField;
        }
        set {
            this.onameField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string partner_addr {
        get {
            return this.partner_addrField;
        }
        set {
            this.partner_addrField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string partner_asst_code {
        get {
            return this.partner_asst_codeField;
        }
        set {
            this.partner_asst_codeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string partner_id {
        get {
            return this.partner_idField;
        }
        set {
            this.partner_idField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string partner_name {
        get {
            return this.partner_nameField;
        }
        set {
            this.partner_nameField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string partner_tel {
        get {
            return this.partner_telField;
        }
        set {
            this.partner_telField = value;
        }
    }
}
}
