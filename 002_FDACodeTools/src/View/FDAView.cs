using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FDACodeTools.View
{
    /// <summary>
    /// 监管码扫描: the scan window over the FDAHelper singleton. Each value entered in the input box
    /// goes to the helper; the list shows the codes scanned for the item and a label its counts,
    /// refreshed when the helper reports them (the list raises no change events while scanning).
    /// </summary>
    public partial class FDAView : Form, IFDAView
    {
        private FDAHelper _vm;

        public FDAView()
        {
            InitializeComponent();
        }

        public Action<string> DoInputValue { get; set; }

        public void SetViewModel(FDAHelper vm)
        {
            _vm = vm;
            bsItems.DataSource = vm.BindItems;
            vm.PropertyChanged += vm_PropertyChanged;
        }

        public bool ShowView(Form parent)
        {
            txtInput.Clear();
            ShowCounts();
            // The window is shown again for each item: the last item's end is not this one's.
            this.DialogResult = DialogResult.None;
            return ShowDialog(parent) == DialogResult.OK;
        }

        public void SetEnd()
        {
            this.DialogResult = DialogResult.OK;
        }

        private void vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "AllCount") ShowCounts();
        }

        private void ShowCounts()
        {
            bsItems.ResetBindings(false);
            lblCount.Text = string.Format("码数:{0}  已扫数量:{1}  应扫数量:{2}", _vm.AllCount, _vm.AllQty, _vm.CheckedQty);
        }

        private void txtInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.SuppressKeyPress = true;
            var value = txtInput.Text;
            txtInput.Clear();
            DoInputValue(value);
        }
    }
}
