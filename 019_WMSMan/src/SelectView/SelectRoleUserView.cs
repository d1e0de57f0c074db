using System;
using System.Collections;
using System.Windows.Forms;
using Calmerio.Win;

namespace WMS.Man.SelectView
{
    /// <summary>
    /// 选择用户: the users of a role (RoleUserHelper.Get) in a grid; OK hands back the row the
    /// user is on, any other close gives null.
    /// </summary>
    public partial class SelectRoleUserView : Form, ISelectView
    {
        private static SelectRoleUserView _instans;

        public SelectRoleUserView()
        {
            InitializeComponent();
            InitGrid();
        }

        /// <summary>
        /// One dialog kept for the whole program; a new one when it was disposed.
        /// </summary>
        public static SelectRoleUserView Instans
        {
            get
            {
                if (_instans == null || _instans.IsDisposed)
                    _instans = new SelectRoleUserView();
                return _instans;
            }
        }

        public object Select(IEnumerable items)
        {
            // The dialog is shown again and again: the last answer must not close it at once.
            DialogResult = DialogResult.None;
            return this.SelectItem(items);
        }

        public DataGridView Grid
        {
            get { return gridUser; }
        }

        public BindingSource BindingSource
        {
            get { return bsUser; }
        }

        public void InitGrid()
        {
            gridUser.AutoGenerateColumns = false;
            gridUser.DataSource = bsUser;
        }
    }
}
