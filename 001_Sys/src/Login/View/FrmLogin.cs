using System;
using System.Windows.Forms;
using Smart.Data.WMS;

namespace Sys.Login.View
{
    /// <summary>
    /// The sign-in dialog: user code and password, checked by the system service
    /// (Main.UpdateUserContext) before the dialog closes with OK.
    /// </summary>
    public partial class FrmLogin : Form
    {
        public FrmLogin(string title)
        {
            InitializeComponent();
            this.Text = title;
        }

        /// <summary>
        /// Signs a user in for the program: the signed-in user becomes Main.CurrentUser and the
        /// program's current user. Cancelling throws, as Main.GetUserContext does.
        /// </summary>
        public static void Login(string title)
        {
            Main.GetUserContext(title);
            Smart.Data.WMS.AppContext.Instans.SetCurrentUser(new LogonUser { id = Main.CurrentUser.id, name = Main.CurrentUser.name });
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Main.UpdateUserContext(txtCode.Text.Trim(), txtPassword.Text))
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                txtPassword.SelectAll();
                txtPassword.Focus();
            }
        }
    }
}
