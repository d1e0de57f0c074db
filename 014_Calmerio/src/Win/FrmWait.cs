using System.Windows.Forms;

namespace Calmerio.Win
{
    /// <summary>
    /// A small window that says the program is busy: ShowMessage puts it up (one shared window,
    /// on the calling UI thread) and paints it at once, HideMessage takes it down. WaitMan shows a
    /// window of its own as a dialog.
    /// </summary>
    public partial class FrmWait : Form
    {
        private static FrmWait _shared;

        public FrmWait()
        {
            InitializeComponent();
        }

        public static void ShowMessage(string message)
        {
            if (_shared == null || _shared.IsDisposed) _shared = new FrmWait();
            _shared.lblMessage.Text = message;
            if (!_shared.Visible) _shared.Show();
            _shared.BringToFront();
            _shared.Refresh();
        }

        public static void HideMessage()
        {
            if (_shared != null && !_shared.IsDisposed && _shared.Visible) _shared.Hide();
        }
    }
}
