using System;
using System.Windows.Forms;
using Smart.Data.WMS;

namespace WMS.Man.Pick.HotPlan.Manual
{
    /// <summary>
    /// 爆款计划 edit dialog: owner, order type, description, packs per order and the plan's item
    /// composition (Param.items) of MainVM.EditItem. 保存 saves it through MainVM.SaveItem with the
    /// action given to ShowDialog and closes only when the save went through.
    /// </summary>
    public partial class InputView : Form
    {
        private MainVM _vm;
        private SaveAction _action;

        public InputView()
        {
            InitializeComponent();
        }

        public void SetDataSource(MainVM vm)
        {
            _vm = vm;
            cbOwner.DataSource = vm.CodeVM.OwnerEdit;
            cbType.DataSource = vm.CodeVM.TypeEdit;
            bsItem.DataSource = vm.EditItem;
            bsParamItems.DataSource = vm.EditItem.Param.items;
        }

        public DialogResult ShowDialog(SaveAction action)
        {
            _action = action;
            Text = action == SaveAction.Add ? "添加爆款计划" : "编辑爆款计划";
            return ShowDialog();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            dgvItems.EndEdit();
            bsParamItems.EndEdit();
            bsItem.EndEdit();
            if (_vm.SaveItem(_action)) DialogResult = DialogResult.OK;
        }
    }
}
