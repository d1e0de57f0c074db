using System;
using System.Windows.Forms;
using Calmerio.RTP.Input;

namespace Calmerio.RTP.Client
{
    /// <summary>
    /// Asks for one line's trace codes: each scan goes to RtpInputVM.Key (an empty Enter checks
    /// completion, "-code" removes, "-*" removes all); the window closes with OK once the
    /// scanned quantity is complete.
    /// </summary>
    public partial class FrmRtpInput : Form
    {
        private readonly RtpInputVM _vm;

        public FrmRtpInput(RtpInputVM vm)
        {
            InitializeComponent();
            _vm = vm;
            lbName.Text = string.Format("{0}  {1}", vm.RtpName, vm.RtpInvName);
            vm.Completed += (s, e) => this.DialogResult = DialogResult.OK;
            vm.PropertyChanged += (s, e) => ShowItems();
            ShowItems();
        }

        public static bool Input(RtpInputVM vm)
        {
            using (var dlg = new FrmRtpInput(vm))
            {
                return dlg.ShowDialog() == DialogResult.OK;
            }
        }

        private void ShowItems()
        {
            lbItems.Items.Clear();
            foreach (var item in _vm.Items) lbItems.Items.Add(item.code);
            lbQty.Text = string.Format("已录入{0}个,合计数量{1}", _vm.ItemsCount, _vm.ItemsQty);
        }

        private void tbKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            _vm.Key = tbKey.Text.Trim();
            tbKey.Text = string.Empty;
            e.Handled = true;
        }
    }
}
