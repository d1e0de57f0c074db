using System.Collections.Generic;
using System.Windows.Forms;
using Smart.Data.WMS;

namespace WMS.Man
{
    /// <summary>
    /// 确认添加订单: shows the orders that a scanned code found (several orders, or an order with
    /// several codes) before their packs are put on the plan.
    /// </summary>
    public partial class LoadTaskReviewSelectView : Form
    {
        public LoadTaskReviewSelectView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True when the user confirms the orders.
        /// </summary>
        public bool Comfirm(IEnumerable<LTPReviewLoad> items)
        {
            bsMain.DataSource = new List<LTPReviewLoad>(items);
            return ShowDialog() == DialogResult.OK;
        }
    }
}
