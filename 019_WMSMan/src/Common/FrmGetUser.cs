using System;
using System.Windows.Forms;
using Calmerio.Helper;
using System.Windows.Forms;

namespace WMS.Man.Common
{
    /// <summary>
    /// Asks a user to confirm an action with their code and password (e.g. a second picker);
    /// GetUser returns the confirmed user's id, or -1 when the dialog is cancelled.
    /// Asks for a user's code and password to confirm an operation (确认用户) and checks them
    /// against the system service.
    /// </summary>
    public partial class FrmGetUser : Form
    {
        public FrmGetUser()
        {
            InitializeComponent();
            UserId = -1;
        }

        public int UserId { get; private set; }

        }

        /// <summary>
        /// The id of the user who confirmed, or -1 when the dialog was cancelled; a wrong code or
        /// password throws the sign-in's error.
        /// </summary>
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
                f.Text = caption;
                if (f.ShowDialog() != DialogResult.OK) return -1;
                return AppContext.Instans.Functions.ValidateUser(f.tbUser.Text.Trim(), f.tbPass.Text, true, true).id;
            }
        }
    }
}
