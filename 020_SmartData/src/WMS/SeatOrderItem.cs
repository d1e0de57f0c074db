using Calmerio.Model;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using WMS.Bill.Interface;

namespace Smart.Data.WMS {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WMS.Service.Interface.DTO")]
public class SeatOrderItem : InvBaseModel, ISKU, IAppInv, System.ComponentModel.INotifyPropertyChanged, IInvDesc, IRouteDesc, IIsCM {

    private string big_pack_seatField;

    private decimal bqtyField;

    private bool bqtyFieldSpecified;

    private int bunidField;

    private bool bunidFieldSpecified;

    private int detail_countField;

    private bool detail_countFieldSpecified;

    private string errorField;

    private bool is_asrsField;

    private bool is_asrsFieldSpecified;

    private int is_highField;

    private bool is_highFieldSpecified;

    private string is_manualField;

    private System.Nullable<int> moved_byField;

    private bool moved_byFieldSpecified;

    private string moved_by_nameField;

    private System.Nullable<decimal> moved_qtyField;

    private bool moved_qtyFieldSpecified;

    private string order_typeField;

    private int order_type_idField;

    private bool order_type_idFieldSpecified;

    private string pass_keyField;

    private string pick_zoneField;

    private System.Nullable<System.DateTime> req_dtField;

    private bool req_dtFieldSpecified;

    private decimal req_qtyField;

    private bool req_qtyFieldSpecified;

    private System.Nullable<System.DateTime> res_dtField;

    private bool res_dtFieldSpecified;

    private int rsz_idField;

    private bool rsz_idFieldSpecified;

    private string rsz_nameField;

    private string sbat_codeField;

    private string seat_idField;

    private decimal sqtyField;

    private bool sqtyFieldSpecified;

    private string sroute_idField;

    private string storage_conditionField;

    private string udiField;

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string big_pack_seat {
        get {
            return this.big_pack_seatField;
        }
        set {
            this.big_pack_seatField = value;
        }
    }

    public decimal bqty {
        get {
            return this.bqtyField;
        }
        set {
            this.bqtyField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bqtySpecified {
        get {
            return this.bqtyFieldSpecified;
        }
        set {
            this.bqtyFieldSpecified = value;
        }
    }

    public int bunid {
        get {
            return this.bunidField;
        }
        set {
            this.bunidField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool bunidSpecified {
        get {
            return this.bunidFieldSpecified;
        }
        set {
            this.bunidFieldSpecified = value;
        }
    }

    public int detail_count {
        get {
            return this.detail_countField;
        }
        set {
            this.detail_countField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool detail_countSpecified {
        get {
            return this.detail_countFieldSpecified;
        }
        set {
            this.detail_countFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string error {
        get {
            return this.errorField;
        }
        set {
            this.errorField = value;
        }
    }

    public bool is_asrs {
        get {
            return this.is_asrsField;
        }
        set {
            this.is_asrsField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool is_asrsSpecified {
        get {
            return this.is_asrsFieldSpecified;
        }
        set {
            this.is_asrsFieldSpecified = value;
        }
    }

    public int is_high {
        get {
            return this.is_highField;
        }
        set {
            this.is_highField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool is_highSpecified {
        get {
            return this.is_highFieldSpecified;
        }
        set {
            this.is_highFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string is_manual {
        get {
            return this.is_manualField;
        }
        set {
            this.is_manualField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public System.Nullable<int> moved_by {
        get {
            return this.moved_byField;
        }
        set {
            this.moved_byField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool moved_bySpecified {
        get {
            return this.moved_byFieldSpecified;
        }
        set {
            this.moved_byFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string moved_by_name {
        get {
            return this.moved_by_nameField;
        }
        set {
            this.moved_by_nameField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public System.Nullable<decimal> moved_qty {
        get {
            return this.moved_qtyField;
        }
        set {
            this.moved_qtyField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool moved_qtySpecified {
        get {
            return this.moved_qtyFieldSpecified;
        }
        set {
            this.moved_qtyFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string order_type {
        get {
            return this.order_typeField;
        }
        set {
            this.order_typeField = value;
        }
    }

    public int order_type_id {
        get {
            return this.order_type_idField;
        }
        set {
            this.order_type_idField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool order_type_idSpecified {
        get {
            return this.order_type_idFieldSpecified;
        }
        set {
            this.order_type_idFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string pass_key {
        get {
            return this.pass_keyField;
        }
        set {
            this.pass_keyField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string pick_zone {
        get {
            return this.pick_zoneField;
        }
        set {
            this.pick_zoneField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public System.Nullable<System.DateTime> req_dt {
        get {
            return this.req_dtField;
        }
        set {
            this.req_dtField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool req_dtSpecified {
        get {
            return this.req_dtFieldSpecified;
        }
        set {
            this.req_dtFieldSpecified = value;
        }
    }

    public decimal req_qty {
        get {
            return this.req_qtyField;
        }
        set {
            this.req_qtyField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool req_qtySpecified {
        get {
            return this.req_qtyFieldSpecified;
        }
        set {
            this.req_qtyFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public System.Nullable<System.DateTime> res_dt {
        get {
            return this.res_dtField;
        }
        set {
            this.res_dtField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool res_dtSpecified {
        get {
            return this.res_dtFieldSpecified;
        }
        set {
            this.res_dtFieldSpecified = value;
        }
    }

    public int rsz_id {
        get {
            return this.rsz_idField;
        }
        set {
            this.rsz_idField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool rsz_idSpecified {
        get {
            return this.rsz_idFieldSpecified;
        }
        set {
            this.rsz_idFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string rsz_name {
        get {
            return this.rsz_nameField;
        }
        set {
            this.rsz_nameField = value;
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
    public string seat_id {
        get {
            return this.seat_idField;
        }
        set {
            this.seat_idField = value;
        }
    }

    public decimal sqty {
        get {
            return this.sqtyField;
        }
        set {
            this.sqtyField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool sqtySpecified {
        get {
            return this.sqtyFieldSpecified;
        }
        set {
            this.sqtyFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string sroute_id {
        get {
            return this.sroute_idField;
        }
        set {
            this.sroute_idField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string storage_condition {
        get {
            return this.storage_conditionField;
        }
        set {
            this.storage_conditionField = value;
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

    public SeatOrderItem()
    {
        this.bqtySpecified = true;
        this.detail_countSpecified = true;
        this.moved_bySpecified = true;
        this.moved_qtySpecified = true;
        this.req_qtySpecified = true;
        this.sqtySpecified = true;
    }

    public string IsRePrint { get; set; } // 是否应补打

    public string OrderType { get; set; } // 被插件用

    public string PrintedByName { get; set; } // 打印人姓名，排序打印时应可体现

    public bool IsMoved => !String.IsNullOrEmpty(pass_key);

    public string inv_desc => IInterfaceHelper.GetInvDesc(this);

    public int PrintIndex { get; set; }

    public string ID => $"{pass_key}{PrintIndex.ToString("D3")}";

    public void Changed()
    {
        if (PropertyChanged != null)
        {
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(pass_key)));
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(moved_by_name)));
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(moved_qty)));
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(error)));

        }
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    public string src => big_pack_seat;

    public string dst => seat_id;

    public string route_desc => IInterfaceHelper.GetRouteDesc(this);

    public decimal? res_qty => moved_qty is null ? decimal.Zero : moved_qty.Value;

    // 软件不做推算，只进行整箱数的计算，目的是防止线上因缺货等问题少装但软件推算值大于0的情况
    private int GetMovedQtyFCL()
    {
        return (int)Math.Ceiling((moved_qty / fcl_qty).Value);
    }

    public int? moved_qty_fcl
    {
        get => moved_qty is null ? (int?)null : fcl_qty > 0 ? GetMovedQtyFCL() : (int)moved_qty.Value; // XML序列化机制不支持小数位
        set
        {
            if (!String.IsNullOrEmpty(pass_key)) return; // 拣选已完成改数量没有意义
            if (fcl_qty > 0)
            {
                moved_qty = value * fcl_qty;
            }
            else
            {
                moved_qty = (decimal?)value;
            }
            Changed();
        }
    }

    public int big_pack_qty => fcl_qty;
}

}
