using System;
using System.ComponentModel;

namespace WMS.Man.Review
{
    /// <summary>
    /// 复核台: builds the station's window and joins it to WaveReviewPresent (its lists, its
    /// commands, the wave and packer captions, and the stop box's state on the server).
    /// </summary>
    public partial class FrmWaveReviewMain
    {
        public FrmWaveReviewMain()
        {
            InitializeComponent();
        }

        protected override void OnInitializeBinding()
        {
            bsReviewable.DataSource = ViewModel.Reviewables;
            bsReviewTasks.DataSource = ViewModel.ReviewTasks;
            ViewModel.ReviewTasks.PropertyChanged += (s, e) => ShowDetails();
            ViewModel.ReviewTasks.ListChanged += (s, e) => ShowDetails();
            bsUnCheck.DataSource = ViewModel.UnCheckedItems;
            bsChecked.DataSource = ViewModel.CheckedItems;
        }

        /// <summary>
        /// The lines grid shows the current order's details, set here whenever the order or the
        /// order list changes (Mono builds no child list from a DataMember of bsReviewTasks).
        /// </summary>
        private void ShowDetails()
        {
            var task = ViewModel.CurrentTask;
            bsDetails.DataSource = task == null ? new Smart.Data.WMS.ReviewItem[0] : task.details;
            bsDetails.ResetBindings(false);
        }

        protected override void OnInitializeCommands()
        {
            CommandManager.Bind(ViewModel.CmdPrintMark, btPrintMark);
        }

        /// <summary>
        /// The captions follow the view model (set here rather than by a Binding, which Mono does
        /// not refresh from PropertyChanged); the stop box shows the station's state without
        /// sending it back.
        /// </summary>
        protected override void OnInitializeEventMessage()
        {
            ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            ViewModel.Init();
            cbStopReview.CheckedChanged -= cbStopReview_CheckedChanged;
            cbStopReview.Checked = ViewModel.IsStopped;
            cbStopReview.CheckedChanged += cbStopReview_CheckedChanged;
            lbWave.Text = ViewModel.WaveText;
            lbPackedBy.Text = ViewModel.PackedByText;
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "WaveText")
                lbWave.Text = ViewModel.WaveText;
            else if (e.PropertyName == "PackedByText")
                lbPackedBy.Text = ViewModel.PackedByText;
        }
    }
}
