using System.Windows.Forms;

namespace WMS.Man.Print
{
    /// <summary>
    /// The "please wait" window kept by the hot-plan screen's event bus and the waybill service:
    /// ShowWait shows it without blocking (the answer it waits for arrives later through an event),
    /// and Close only hides it, so the same window shows again on the next wait.
    /// </summary>
    public class WaitForm : Smart.Data.WMS.WaitForm
    {
        public void ShowWait()
        {
            TopMost = true;
            Show();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason != CloseReason.UserClosing && e.CloseReason != CloseReason.None) return;
            e.Cancel = true;
            Hide();
        }
    }
}
