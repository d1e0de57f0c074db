/*
 * Polls the kanban service on a timer and shows only rows of the loading type, ordered by Sort.
 * Each tick stamps the clock and starts one async call unless IsCalling shows one is still
 * pending; the completion handler clears the flag and rebinds the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Smart.Data;
using Smart.Data.WMS;

namespace WMS.Man.Kanban
{
    /// <summary>
    /// The loading board (装车装框看板, MatConfig.Kanban = Loading): the board rows of type
    /// "loading" (one per delivery line: to load, loading, loaded, today), refreshed every
    /// KanbanRefreshDelay seconds in the background.
    /// </summary>
    public partial class FrmKBLoading : Form
    {
        public const string LoadingType = "loading";

        private readonly Service _srv;
        /// <summary>
        /// Keeps requests from stacking up when a reply is slower than the timer.
        /// </summary>
        private bool IsCalling = false;

        public FrmKBLoading()
        {
            InitializeComponent();
            this.ShowInTaskbar = false;
            if (!string.IsNullOrEmpty(AppContext.Instans.Configs.System.CalmerioCust.ShortName))
                lbTitle.Text = string.Format("{0}装车装框看板", AppContext.Instans.Configs.System.CalmerioCust.ShortName);
            _srv = WSHelper.Create<Service>();
            _srv.GetKanbanDataCompleted += _srv_GetKanbanDataCompleted;
            // The setting is in seconds and clamped to at least 1, so a setting of 0 gives 1000
            // ms.
            this.timer1.Interval = Math.Max(1, AppContext.Instans.Configs.MatConfig.KanbanRefreshDelay) * 1000;
            this.timer1.Enabled = true;
            RefreshData();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void RefreshData()
        {
            lbTime.Text = string.Format("{0:MM-dd HH:mm}", DateTime.Now);
            if (IsCalling) return;
            IsCalling = true;
            _srv.GetKanbanDataAsync();
        }

        void _srv_GetKanbanDataCompleted(object sender, GetKanbanDataCompletedEventArgs e)
        {
            // Cleared before the error check so a failed reply does not block later ticks; on
            // failure the grid keeps its old rows.
            IsCalling = false;
            if (e.Error != null || e.Result == null) return;
            bsLines.DataSource = e.Result.Where(x => x.Type == LoadingType).OrderBy(x => x.Sort).ToList();
        }
    }
}
