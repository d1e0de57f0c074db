using System;
using System.Windows.Forms;

namespace Smart.Data.WMS
{
    /// <summary>
    /// A small modal "please wait" window shown while a server call runs in the background; the
    /// call's completion closes it through SetClose, from any thread.
    /// </summary>
    public partial class WaitForm : Form
    {
        private volatile bool _closing;

        public WaitForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes the window; when it is not shown yet, it closes as soon as it is.
        /// </summary>
        public void SetClose()
        {
            _closing = true;
            if (IsHandleCreated)
                BeginInvoke(new Action(Close));
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (_closing) Close();
        }
    }
}
