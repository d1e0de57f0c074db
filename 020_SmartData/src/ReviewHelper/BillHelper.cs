/*
 * Fills a review record's partner contact, phone, name, code and address from the OrderPartner
 * that the other BillHelper looks up by the record's warehouse address.
 */
using WMS.Bill.Interface;
using WMS.Bill.Interface.Model;
using Smart.Data.WMS;
namespace ReviewHelper
{
    public static class BillHelper
    {
        public static void UpdateAddress2(Smart.Data.WMS.ReviewModel r)
        {
            OrderPartner p = WMS.Bill.Interface.Model.BillHelper.GetOrderPartner(r.partner_wh_address);
            r.partner_contact = p.contact_by_name;
            r.partner_tel = p.partner_tel;
            r.partner_name = p.partner_name;
            r.partner_code = p.partner_code;
            r.partner_addr = p.partner_address;
        }
    }
}
