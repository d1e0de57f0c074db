using System;
using System.Linq;
using System.Windows.Forms;
using Calmerio.Helper;
using Smart.Data.WMS;

namespace PickTaskClient.PickQueue.Main
{
    /// <summary>
    /// 拣货排队: the orders of a delivery line that wait in its pick queue, held back by the
    /// line's release rule, oldest first.
    /// </summary>
    public partial class View : Form
    {
        private string _lineId;

        public View()
        {
            InitializeComponent();
            dgvQueue.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Shows the queue of the line.
        /// </summary>
        public DialogResult ShowDialog(string lineId)
        {
            _lineId = lineId;
            Text = string.Format("拣货排队-{0}", lineId);
            LoadQueue();
            return ShowDialog();
        }

        private void LoadQueue()
        {
            try
            {
                var items = AppContext.Instans.Call(s => s.PickTaskQueueGet(_lineId)) ?? new Pickable[0];
                bsQueue.DataSource = items.OrderBy(x => x.created_at).ToList();
                lbCount.Text = string.Format("排队单据:{0}  条目:{1}", items.Length, items.Sum(x => x.detail_count));
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
            }
        }

        private void btRefresh_Click(object sender, EventArgs e)
        {
            LoadQueue();
        }
    }
}
