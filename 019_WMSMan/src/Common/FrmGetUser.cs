using System;
using System.Windows.Forms;
using Calmerio.Helper;

namespace WMS.Man.Common
{
    /// <summary>
    /// Asks a user to confirm an action with their code and password (e.g. a second picker);
    /// GetUser returns the confirmed user's id, or -1 when the dialog is cancelled.
    /// </summary>
    public partial class FrmGetUser : Form
    {
        public FrmGetUser()
        {
            InitializeComponent();
            UserId = -1;
        }

        public int UserId { get; private set; }

        public static int GetUser(string caption)
        {
            using (var f = new FrmGetUser())
            {
                f.lbCaption.Text = caption;
                return f.ShowDialog() == DialogResult.OK ? f.UserId : -1;
            }
        }

        /// <summary>
        /// Confirming checks the code and password with the server; a refused one keeps the
        /// dialog open.
        /// </summary>
        private void FrmGetUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK) return;
            try
            {
                UserId = AppContext.Instans.Functions.ValidateUser(tbCode.Text.Trim(), tbPass.Text, true, true).id;
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
                tbPass.Text = string.Empty;
                DialogResult = DialogResult.None;
                e.Cancel = true;
            }
        }
    }
}
