using System;
using System.Linq;
using System.Windows.Forms;
using Calmerio.Helper;
using Calmerio.Sys;

namespace Calmerio.Win
{
    /// <summary>
    /// The window that BaseController shows to pick one of several functions
    /// (DoSelectFunction).
    /// </summary>
    public interface IFunctionSelectForm : IDisposable
    {
        string Text { get; set; }

        /// <summary>
        /// Lists controller's functions; the chosen one runs with sender. With closeForm the window
        /// closes after a run, otherwise it stays for the next choice.
        /// </summary>
        void ShowDialog(Function sender, BaseController controller, bool closeForm, bool isMaxForm);
    }

    /// <summary>
    /// Lists the enabled functions of a controller; a double click or Enter runs the chosen one.
    /// </summary>
    public partial class FrmSelectFunction : Form, IFunctionSelectForm
    {
        private Function _sender;
        private bool _closeForm;

        public FrmSelectFunction()
        {
            InitializeComponent();
        }

        public void ShowDialog(Function sender, BaseController controller, bool closeForm, bool isMaxForm)
        {
            _sender = sender;
            _closeForm = closeForm;
            lstFunctions.Items.Clear();
            foreach (var f in controller.Functions.Where(x => x.Enable)) lstFunctions.Items.Add(f);
            if (lstFunctions.Items.Count > 0) lstFunctions.SelectedIndex = 0;
            if (isMaxForm) WindowState = FormWindowState.Maximized;
            ShowDialog();
        }

        private void RunSelected()
        {
            var fun = lstFunctions.SelectedItem as Function;
            if (fun == null) return;
            try
            {
                fun.CurrentForm = this;
                fun.Execute(_sender, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
                return;
            }
            if (_closeForm) DialogResult = DialogResult.OK;
        }

        private void lstFunctions_DoubleClick(object sender, EventArgs e)
        {
            RunSelected();
        }

        private void lstFunctions_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                RunSelected();
            }
            else if (e.KeyCode == Keys.Escape)
                DialogResult = DialogResult.Cancel;
        }
    }
}
