/*
 * Declares property-only contracts for inventory, batch, position, route, maintenance and stock
 * records; no behaviour is defined here. Several pairs share one shape: a Base interface exposes a
 * single description string, and a derived interface adds the fields beside it. Code that needs
 * only the text can therefore take the Base type. Many members recur across interfaces with the
 * same name and type, so one implicit public property on a class satisfies all of them.
 */
using System;

namespace Smart.Data.WMS
{
    public interface IAppInv
    {
        string sbat_code { get; }
        string udi { get; }
    }

    /// <summary>
    /// Only fda_code is writable here; every other member is read-only, so consumers can assign
    /// that one value and nothing else through this interface.
    /// </summary>
    public interface IFDAItem
    {
        int inv_id { get; }

        string fda_code { get; set; }

        bool is_supervise_code { get; }

        decimal fda_checked_qty { get; }

        string inv_name { get; }
        string inv_spec { get; }
        string inv_manu { get; }
        string approval_no { get; }

        int ext_id { get; }
        int fcl_qty { get; }
        int dir { get; }
    }

    public interface IInvBase
    {
        int inv_id { get; }
    }

    public interface IInvBat
    {
        string expr_tx { get; }
        string prod_tx { get; }
        string bat_code { get; }
        string lot_no { get; }
    }

    public interface IInvInfoBase : IInvBase
    {
        string inv_code { get; }

        string inv_name { get; }

        string inv_spec { get; }

        string inv_manu { get; }

        string inv_origin { get; }

        bool is_cm { get; }

        string approval_no { get; }

        string oname { get; }

        int fcl_qty { get; }

        string inv_barcode { get; }

        string dose_name { get; }

        string inv_unit_name { get; }

        string inv_mah { get; }

        int blocked_type { get; } //冻结状态

        string blocked_type_name { get; }
    }

    public interface IInvDescBase
    {
        string inv_desc { get; }
    }

    public interface IInvDesc:IInvDescBase
    { 
        string inv_code { get; }
        string inv_name { get; }
        string inv_manu { get; }
        string inv_spec { get; }
    }

    public interface IInvFDADescBase
    {
        string inv_fda_desc { get; }
    }

    public interface IInvFDADesc: IInvFDADescBase
    { 
        string approval_no { get; }
        string dose_name { get; }
        string location_info { get; }
    }

    public interface IInvUnitDescBase
    {
        string inv_unit_desc { get; }
    }

    public interface IInvUnitDesc : IInvUnitDescBase
    { 
        string inv_unit_name { get; }
        int fcl_qty { get; }
    }

    public interface IInvQty
    {
        decimal qty { get; }
        decimal fcl_pack_qty { get; }
    }

    /// <summary>
    /// Quantities are typed unevenly: pos_qty is int while fcl_pos_qty and fcl1_pos_qty are
    /// decimal, so code comparing them needs a conversion.
    /// </summary>
    public interface IInvPosInfoBase
    {
        string pos { get; }
        int pos_qty { get; }

        string fcl_pos { get; }
        decimal fcl_pos_qty { get; }

        string fcl1_pos { get; }
        decimal fcl1_pos_qty { get; }

        string store_con { get; }
        string inv_abc { get; }
    }

    public interface IIsCM
    {
        /// <summary>
        /// Declares is_cm with a setter, while IInvInfoBase declares it get-only; a class
        /// implementing both can meet both with one public get/set property.
        /// </summary>
        bool is_cm { get; set; }
    }

    /// <summary>
    /// Every member is read-write except is_post_bool, which this interface exposes only for
    /// reading.
    /// </summary>
    public interface IMaintainItem
    {
        string mid { get; set; }
        string problem { get; set; }
        string checked_by_name { get; set; }
        string precaution { get; set; }
        DateTime created_at { get; set; }
        DateTime? maintain_at { get; set; }

        string status_tx { get; set; }
        string qc_result_tx { get; set; }
        string mtd_tx { get; set; }
        string deal_tx { get; set; }
        string check_mtd_tx { get; set; }
        string content_tx { get; set; }
        string device_tx { get; set; }
        string env_tx { get; set; }

        bool is_post_bool { get; }
    }

    /// <summary>
    /// req_qty is non-nullable while res_qty, req_dt and res_dt are nullable, so readers must
    /// handle null for those three.
    /// </summary>
    public interface IRouteDesc
    { 
        string src { get; }
        string dst { get; }
        decimal req_qty { get; }
        decimal? res_qty { get; }

        string route_desc { get; }

        DateTime? req_dt { get; }

        DateTime? res_dt { get; }
    }


    public interface IStatusDescStd
    {
        int status_id { get; }
        string status_desc { get; }
    }

    /// <summary>
    /// qty is read-only here, unlike the other four members, which can be assigned through this
    /// interface.
    /// </summary>
    public interface IStockItem
    {
        DateTime? in_stock_at { get; set; }
        DateTime? last_maintain_at { get; set; }
        string maintain_type_tx { get; set; }
        string seat_id { get; set; }
        decimal qty { get; }
    }
}
