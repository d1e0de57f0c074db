using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Smart.Data.WMS;

namespace WMS.Man.Review.WB
{
    /// <summary>
    /// 获取面单错误: the orders whose waybill could not be had, with the server's error. Show
    /// tells whether the user wants them asked for again (重新获取); otherwise (打印其他) the
    /// orders that have a waybill go to the printer without them.
    /// </summary>
    public partial class GetWBError : Form
    {
        public GetWBError()
        {
            InitializeComponent();
        }

        public bool Show(IEnumerable<B2COrder> items)
        {
            var list = items.ToList();
            lblMessage.Text = string.Format("以下{0}张订单获取面单失败", list.Count);
            bsOrders.DataSource = list;
            return ShowDialog() == DialogResult.Retry;
        }
    }
}
