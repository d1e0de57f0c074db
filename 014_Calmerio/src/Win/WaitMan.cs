/*
 * Shows a modal wait form on a BackgroundWorker thread, where the dialog runs its own message
 * loop, and closes it on request from another thread.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Calmerio.Win
{
    public class WaitMan
    {
        public WaitMan()
        {
            _wk = new BackgroundWorker();
            _wk.WorkerSupportsCancellation = true;
            _wk.DoWork += new DoWorkEventHandler(DoWork);
            _wk.WorkerReportsProgress = true;
            _wk.ProgressChanged += new ProgressChangedEventHandler(_wk_ProgressChanged);
        }

        void _wk_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            
        }

        private BackgroundWorker _wk;
        private FrmWait _frm;
        /// <summary>
        /// Volatile because the caller's thread writes it and the Shown handler on the worker
        /// thread reads it.
        /// </summary>
        private volatile bool _hide;
        void DoWork(object sender, DoWorkEventArgs e)
        {
            if(_frm ==null)
            {
                _frm = new FrmWait();
                _frm.Shown += delegate { if (_hide) _frm.DialogResult = DialogResult.OK; };
            }
            _frm.ShowDialog();            
            // Cleared after the dialog closes so the next ShowWait builds a new form.
            _frm = null;
        }

        public void ShowWait()
        {
            if (_wk.IsBusy)
                return;
            _hide = false;
            _wk.RunWorkerAsync();
        }

        public void HideWait()
        {
            // If the form is not shown yet, it closes as soon as it appears.
            _hide = true;
            // Copied locally because DoWork may set _frm to null meanwhile; BeginInvoke runs the
            // close on the form's own thread.
            FrmWait frm = _frm;
            if (frm != null && frm.IsHandleCreated)
                frm.BeginInvoke(new MethodInvoker(delegate { frm.DialogResult = DialogResult.OK; }));
        }
    }
}
