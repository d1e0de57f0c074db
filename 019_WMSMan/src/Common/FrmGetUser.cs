using System.Windows.Forms;

namespace WMS.Man.Common
{
    /// <summary>
    /// Asks for a user's code and password to confirm an operation (确认用户) and checks them
    /// against the system service.
    /// </summary>
    public partial class FrmGetUser : Form
    {
        public FrmGetUser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The id of the user who confirmed, or -1 when the dialog was cancelled; a wrong code or
        /// password throws the sign-in's error.
        /// </summary>
        public static int GetUser(string caption)
        {
            using (var f = new FrmGetUser())
            {
                f.Text = caption;
                if (f.ShowDialog() != DialogResult.OK) return -1;
                return AppContext.Instans.Functions.ValidateUser(f.tbUser.Text.Trim(), f.tbPass.Text, true, true).id;
            }
        }
    }
}
