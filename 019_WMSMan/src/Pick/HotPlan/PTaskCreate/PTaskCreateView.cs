using System;
using System.Linq;
using System.Windows.Forms;
using Smart.Data.WMS;

namespace WMS.Man.Pick.HotPlan.PTaskCreate
{
    /// <summary>
    /// 生成波次: for one line of a hot-item plan, the review station (a hot station with free
    /// seats) and the most orders to send; shows how many orders and packs that makes. 确定 saves
    /// through the view model and closes only when the save went through.
    /// </summary>
    public partial class PTaskCreateView : Form
    {
        private PTaskCreateVM _vm;

        public PTaskCreateView()
        {
            InitializeComponent();
        }

        public void SetViewModel(PTaskCreateVM vm)
        {
            _vm = vm;
            lblLine.Text = string.Format("线路:{0}  作业区:{1}  订单数:{2}", vm.Param.line_name, vm.Param.rsz_name, vm.Param.order_count);
            // Nothing is chosen at first: the view model starts with no station and no count.
            cbReviewMat.DataSource = vm.ReviewMats.ToList();
            cbReviewMat.SelectedIndex = -1;
            cbOrderCount.DataSource = vm.OrderCounts.ToList();
            cbOrderCount.SelectedIndex = -1;
            cbReviewMat.SelectedIndexChanged += cbReviewMat_SelectedIndexChanged;
            cbOrderCount.SelectedIndexChanged += cbOrderCount_SelectedIndexChanged;
            ShowSum();
        }

        private void cbReviewMat_SelectedIndexChanged(object sender, EventArgs e)
        {
            var mat = cbReviewMat.SelectedItem as ReviewMatLoad;
            _vm.Param.review_mat_id = mat == null ? 0 : mat.id;
        }

        private void cbOrderCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            _vm.MaxOrderCount = cbOrderCount.SelectedItem == null ? 0 : (int)cbOrderCount.SelectedItem;
            ShowSum();
        }

        private void ShowSum()
        {
            lblSum.Text = string.Format("下发订单数:{0}  件数:{1}", _vm.OrderCountSend, _vm.PackCount);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (_vm.SaveParam()) DialogResult = DialogResult.OK;
        }
    }
}
