/*
 * A screen built around a new ReviewExceptionQueryPresent: its Items feed the read-only grid
 * through bsMain, and the list is read again when the screen opens, when 刷新 is clicked and when F5
 * is pressed.
 */
using System;
using System.Windows.Forms;

namespace WMS.Man.Query
{
    /// <summary>
    /// 复核异常: the orders whose review found a difference (ReviewExceptionQueryPresent.Items),
    /// read again by 刷新 or F5.
    /// </summary>
    public partial class ReviewExceptionQueryView : BaseFormView<ReviewExceptionQueryPresent>
    {
        public ReviewExceptionQueryView()
            : base(new ReviewExceptionQueryPresent())
        {
            InitializeComponent();
        }

        protected override void OnInitializeBinding()
        {
            // Replaces the designer's type-only data source (ReviewExceptionQuery) with the
            // presenter's Items collection.
            bsMain.DataSource = ViewModel.Items;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, then the list is read once on opening.
            base.OnLoad(e);
            ViewModel.Refresh();
        }

        private void btRefresh_Click(object sender, EventArgs e)
        {
            ViewModel.Refresh();
        }

        private void ReviewExceptionQueryView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                ViewModel.Refresh();
        }
    }
}
