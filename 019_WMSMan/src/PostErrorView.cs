using System;
using System.Windows.Forms;

namespace WMS.Man
{
    /// <summary>
    /// 过账错误: the bills whose posting to the ERP failed, with the error; the selected one is
    /// reset to be posted again (重新过账) or marked as handled by hand (已处理), and leaves the list.
    /// </summary>
    public partial class PostErrorView : PostErrorViewBase
    {
        /// <summary>reset_type_id: post the bill to the ERP again.</summary>
        public const int ResetRepost = 1;
        /// <summary>reset_type_id: the error was handled by hand; nothing is posted.</summary>
        public const int ResetHandled = 2;

        public PostErrorView()
        {
            InitializeComponent();
            this.KeyPreview = true;
            this.ViewModel.View = this;
            ViewModel.SetBindingSource(bsMain);
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            ViewModel.Refresh(null);
        }

        private void tsbRepost_Click(object sender, EventArgs e)
        {
            ViewModel.Remove(ResetRepost);
        }

        private void tsbHandled_Click(object sender, EventArgs e)
        {
            ViewModel.Remove(ResetHandled);
        }

        private void PostErrorView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                ViewModel.Refresh(null);
        }
    }
}
