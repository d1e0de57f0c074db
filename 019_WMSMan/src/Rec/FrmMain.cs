/*
 * Exposes the receiving form through IBaseFormView, with explicit interface members that hand each
 * call to the Form's own ShowDialog, Show and MdiParent.
 */
#region

using System.Windows.Forms;

#endregion

namespace WMS.Man.Rec
{
    /// <summary>
    /// 入库收货管理管理
    /// </summary>
    public partial class FrmMain : Form, IBaseFormView
    {


        System.Windows.Forms.DialogResult IBaseFormView.ShowDialog()
        {
            // Calls Form's public ShowDialog, not this explicit member, so it does not recurse.
            return this.ShowDialog();
        }

        void IBaseFormView.Show()
        {
            this.Show();
        }

        System.Windows.Forms.Form IBaseFormView.MdiParent
        {
            get
            {
                return MdiParent;
            }

            set
            {
                MdiParent = value;
            }
        }
    }
}
