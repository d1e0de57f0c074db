using System;
using System.Windows.Forms;
using Calmerio.Helper;
using Man.Loading.Query.Main;
using Smart.Data.WMS;

namespace Man.Loading.Edit
{
    /// <summary>
    /// 录入到达情况: the arrival time and temperature of the current loading task; 确定 saves them
    /// through the screen's view model and closes, a failed save puts the old values back.
    /// </summary>
    public partial class EditView : Form
    {
        private MainVM _vm;
        private LoadingTask _edit;

        public EditView()
        {
            InitializeComponent();
        }

        public void ShowView(MainVM vm)
        {
            if (vm.Current == null) return;
            _vm = vm;
            _edit = vm.Current.CreateFrom();
            if (_edit.arrived_at == null) _edit.arrived_at = DateTime.Now;
            bsMain.DataSource = _edit;
            Text = string.Format("录入到达情况 {0}", _edit.load_task_id);
            ShowDialog();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Validate();
            var old = _vm.Current.CreateFrom();
            _edit.arrived_atSpecified = true;
            _edit.arrived_tmpSpecified = true;
            Objects.Assign(_edit, _vm.Current);
            if (_vm.Save())
            {
                _vm.OnPropertyChanged("Items");
                DialogResult = DialogResult.OK;
            }
            else
                Objects.Assign(old, _vm.Current);
        }
    }
}
