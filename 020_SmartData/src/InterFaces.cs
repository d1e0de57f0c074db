/*
 * Defines read-only contracts used across the data layer: a set of inventory item descriptors, a
 * settable expression text, and a way for an object to expose its associated inventory item.
 */
namespace Smart.Data
{
    using System;
    using System.Linq.Expressions;

    public interface IInvInfo
    {
        String inv_name { get; }
        String inv_code { get; }
        String inv_barcode { get; }
        String inv_prod_area { get; }
        String inv_spec { get; }
        String inv_unit_name { get; }
        String inv_note { get; }
        String inv_manu_name { get; }
        String inv_app_approval_no { get; }
    }

    public interface IExprTx
    {
        String expr_tx { get; set; }
    }

    public interface IInvInfoAssoc
    {
        IInvInfo InvInfo { get; }
    }
}
