/*
 * Browse screen for warehouse task records (WMS.ASRS.Task). The constructor wires a MainVM into a
 * Form that this view creates and owns, a Query control that reads from the view model, and an
 * ItemsView grid that lists ItemsVM.Items through its binding source. InitGridColumns defines the
 * main grid's columns. Show, Text and MdiParent forward to the owned Form, and Dispose releases
 * both the base view and that Form.
 */
using BaseViews;
using Smart.Data.WMS;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WindowsFormsToolkit;
using WMS.ASRS;
using WMS.Man.Control;

namespace WMS.Man.ASRS
{
    public class TaskView : AbstractBrowseView, IBaseFormView, IDisposable
    {
        private MainVM _VM;
        private Query _Query;
        private ItemsView _ItemsView;
        private Form _Form;
        public static void Test()
        {
            // Puts the application context into its test setup before building the view, then
            // blocks on the owned form's modal dialog.
            Smart.Data.WMS.AppContext.Instans.InitTest();
            new TaskView().ShowDialog();
        }
        public TaskView()
        {
            _VM = new MainVM();

            _Form = new Form();
            // BindForm runs before the view model is attached, so SetViewModel and SetView act on
            // a view that already has its host Form.
            BindForm(_Form);
            SetViewModel(_VM);
            _VM.SetView(this);

            _Query = new Query();
            _ItemsView = new ItemsView();

            // BindGrid runs last, after the detail grid's binding source has the item list and the
            // grid is placed in the south area.
            _ItemsView.bsItems.DataSource = _VM.ItemsVM.Items;

            _Query.SetDataSource(_VM);

            SetQueryControl(_Query);
            SetSouthControl(_ItemsView.DataGridView);
            _ItemsView.BindGrid();
        }

        public void ShowDialog()
        {
            _Form.ShowDialog();
        }

        protected override void InitGridColumns()
        {
            // Each Add takes a Task property. The longer calls also pass a flag, a width, an
            // autosize mode, a header and a cell style. Only the id column uses Fill, and
            // is_selected is the only entry with false and a literal width of 35.
            var columns = new ExpressCreator<WMS.ASRS.Task>()
                .Add(item => item.created_at)
                .Add(item => item.id, true, DataGridHelper.W.BillCode, DataGridViewAutoSizeColumnMode.Fill, "任务号", DataGridHelper.codeStyle)
                .Add(item => item.task_type_name, true, DataGridHelper.W.BillTypeName, DataGridViewAutoSizeColumnMode.None, "类型", DataGridHelper.codeStyle)
                .Add(item => item.created_user, true, DataGridHelper.W.UserName, DataGridViewAutoSizeColumnMode.None, "创建人", DataGridHelper.codeStyle)
                .Add(item => item.pal_id, true, DataGridHelper.W.InvCode, DataGridViewAutoSizeColumnMode.None, "托盘", DataGridHelper.codeStyle)
                .Add(item => item.status, true, DataGridHelper.W.StatusName, DataGridViewAutoSizeColumnMode.None, "任务", DataGridHelper.codeStyle)
                .Add(item => item.oname)
                .Add(item => item.partner_name)
                .Add(item => item.bill_code, true, DataGridHelper.W.BillCode, DataGridViewAutoSizeColumnMode.None, "单号", DataGridHelper.codeStyle)
                .Add(item => item.inv_code)
                .Add(item => item.inv_name)
                .Add(item => item.blocked_type_name, true, DataGridHelper.W.StatusName, DataGridViewAutoSizeColumnMode.NotSet, "状态", null)
                .Add(item => item.inv_spec)
                .Add(item => item.inv_unit_name)
                .Add(item => item.inv_manu)
                .Add(item => item.inv_origin)
                .Add(item => item.is_cm)
                .Add(item => item.lot_no)
                .Add(item => item.fcl_pack_qty)
                .Add(item => item.qty, true, DataGridHelper.W.Qty, DataGridViewAutoSizeColumnMode.None, "数量", DataGridHelper.qtyStyle)
                .Add(item => item.seat_id)
                .Add(item => item.to_port, true, DataGridHelper.W.InvCode, DataGridViewAutoSizeColumnMode.None, "出口", DataGridHelper.codeStyle)
                .Add(item => item.exec_user, true, DataGridHelper.W.UserName, DataGridViewAutoSizeColumnMode.None, "下发人", DataGridHelper.codeStyle)
                .Add(item => item.exec_at, true, DataGridHelper.W.Date, DataGridViewAutoSizeColumnMode.None, " 下发时间", DataGridHelper.timeStyle)
                .Add(item => item.checked_at, true, DataGridHelper.W.Date, DataGridViewAutoSizeColumnMode.None, " 完成时间", DataGridHelper.timeStyle)
                .Add(item => item.is_selected, false, 35, DataGridViewAutoSizeColumnMode.NotSet, "选中", null);
            DataGridHelper.UpdateColumns(MainGrid, columns);

            // The grid is made editable only after its columns are rebuilt, and the detail grid's
            // columns are set up in the same pass.
            MainGrid.ReadOnly = false;
            _ItemsView.InitGridColumns();
        }

        #region IBaseFormView 成员

        public bool GetIsDialog()
        {
            return false;
        }

        public Form MdiParent
        {
            get => _Form.MdiParent;
            set => _Form.MdiParent = value;
        }

        public string Param { get; set; }
        public void Show()
        {
            _Form.Show();
        }

        public string Text { get => _Form.Text;
            set => _Form.Text = value;
        }

        public void Dispose()
        {
            // Disposes the base view first, then the Form created in the constructor.
            base.Dispose();
            _Form.Dispose();
        }

        public Form ClientView => _Form;
        /// <summary>
        /// Calls through IBaseFormView reach the base class ShowDialog, while the public ShowDialog
        /// above opens the owned Form directly.
        /// </summary>
        DialogResult IBaseFormView.ShowDialog() => base.ShowDialog();
    }
        #endregion

}
