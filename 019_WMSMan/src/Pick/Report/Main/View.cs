/*
 * Report window that hosts an AView browse control inside its own Form and implements
 * IBaseFormView by forwarding to that form. The constructor creates the main view-model and docks
 * the control. It links the view-model and the control to each other and installs a query panel. A
 * detail grid bound to the view-model's item list is placed in the south area. Loaded builds the
 * column layouts of the main order grid and the detail grid. Opening, showing, the MDI parent and
 * the caption all act on the wrapped form.
 */
using System;
using Smart.Data.WMS;
using System.Windows.Forms;
using Smart.Data.ViewModel;
using Calmerio.Win.BaseVM.Command;
using WindowsFormsToolkit.CommandManager;
using Calmerio.Model;
using Calmerio.Helper;
using Calmerio;
using BaseViews;
using BaseViewModel;
using AView = WMS.Man.TPL.Report.Main.AView;
namespace WMS.Man.Pick.Report.Main
{
    public class View : IBaseFormView, IViewControl
    {
        /// <summary>
        /// Declared as the base type, but it always holds the AView created in the constructor.
        /// </summary>
        private AbstractBrowseView MainControl;
        private MainVM _VM;
        private Query _Query;
        private ItemsView _ItemsView;
        public static void Test()
        {
            AppContext.Instans.InitTest();
            new View().ShowDialog();
        }

        /// <summary>
        /// The form that every IBaseFormView member works on; it is created here and never
        /// replaced.
        /// </summary>
        private Form _Form;

        public View()
        {
            _VM = new MainVM();
            _Form = new Form();
            MainControl = new AView();
            _Form.Controls.Add(MainControl);
            MainControl.Dock = DockStyle.Fill;
            MainControl.SetViewModel(_VM);
            MainControl.SetViewControl(this);
            // The links run both ways: the control holds the view-model and this wrapper, and the
            // view-model holds the control.
            _VM.SetView(MainControl);
            _Query = new Query();
            _ItemsView = new ItemsView();
            // The detail grid is bound to the view-model's ItemsVM.Items collection itself, so
            // changes made to that collection by the view-model show up in the detail rows.
            _ItemsView.bsItems.DataSource = _VM.ItemsVM.Items;
            // The query panel reads its data from the same view-model that drives the main
            // control.
            _Query.SetDataSource(_VM);
            MainControl.SetQueryControl(_Query);
            // The detail grid sits below the main grid inside the hosted control, not as a
            // separate window.
            MainControl.SetSouthControl(_ItemsView.DataGridView);
            _ItemsView.BindGrid();
        }
        /// <summary>
        /// The dialog result is discarded here; the explicit IBaseFormView.ShowDialog below returns
        /// it.
        /// </summary>
        public void ShowDialog()
        {
            _Form.ShowDialog();
        }
        public void Loaded()
        {
            // Lays out the main grid first and then the detail grid. Before this runs, each grid
            // has only the columns its own setup gives it.
            UpdateGrid();
            _ItemsView.UpdateGrid();
        }
        private void UpdateGrid()
        {

            ExpressCreator<PickOrder> e = new ExpressCreator<PickOrder>();
            // Builds fifteen columns. Columns given with only a selector use the helper's default
            // settings. The order-number column fills the spare width, while the rest keep fixed
            // widths from DataGridHelper.W.
            e.Add(o => o.id, true, DataGridHelper.W.W80, DataGridViewAutoSizeColumnMode.None, "任务", DataGridHelper.codeStyle)
                .Add(o => o.codes, true, DataGridHelper.W.InvCode, DataGridViewAutoSizeColumnMode.Fill, "单号", DataGridHelper.codeStyle)
                .Add(o => o.created_at)
                .Add(o => o.oname)
                .Add(o => o.line_name)
                .Add(o => o.line_sort, true, DataGridHelper.W.BillTypeName, DataGridViewAutoSizeColumnMode.None, "线序", DataGridHelper.codeStyle)
                .Add(o => o.bill_type_name, true, DataGridHelper.W.BillTypeName, DataGridViewAutoSizeColumnMode.None, "类型", DataGridHelper.codeStyle)
                .Add(o => o.created_user, true, DataGridHelper.W.UserName, DataGridViewAutoSizeColumnMode.None, "创建人", DataGridHelper.codeStyle)
                .Add(o => o.partner_name, true, DataGridHelper.W.BillTypeName, DataGridViewAutoSizeColumnMode.None, "业务伙伴", DataGridHelper.codeStyle)
                .Add(o => o.checked_user, true, DataGridHelper.W.UserName, DataGridViewAutoSizeColumnMode.None, "验收人", DataGridHelper.codeStyle)
                .Add(o => o.checked_at, true, DataGridHelper.W.Date, DataGridViewAutoSizeColumnMode.None, "复核时间", DataGridHelper.dateStyle)
                .Add(o => o.item_count, true, DataGridHelper.W.Date, DataGridViewAutoSizeColumnMode.None, "条目", DataGridHelper.qtyStyle)
                .Add(o => o.amt)
                 .Add(o => o.printed_count, true, DataGridHelper.W.Date, DataGridViewAutoSizeColumnMode.None, "打印次数", DataGridHelper.qtyStyle)
                .Add(o => o.status, true, DataGridHelper.W.StatusName, DataGridViewAutoSizeColumnMode.None, "状态", DataGridHelper.codeStyle);
            DataGridHelper.UpdateColumns(MainControl.MainGrid, e);

        }
        protected void BindGrid()
        {
            // Binds the main grid to the query panel's ItemsSource rather than to the base binding
            // source.
            MainControl.MainGrid.DataSource = _Query.ItemsSource;
        }
        /// <summary>
        /// The current item is cast with "as", so anything that is not a PickOrder reaches
        /// ChangeCurrent as null.
        /// </summary>
        private void ItemsSource_CurrentItemChanged(object sender, EventArgs e)
        {
            _VM.ChangeCurrent(_Query.ItemsSource.Current as PickOrder);
        }
        #region IBaseFormView 成员

        public bool GetIsDialog()
        {
            // Returns false, so callers treat this window as non-modal.
            return false;
        }

        public Form MdiParent
        {
            get
            {
                return _Form.MdiParent;
            }
            set
            {
                _Form.MdiParent = value;
            }
        }

        /// <summary>
        /// A plain stored value; nothing in this class reads it.
        /// </summary>
        public string Param
        {
            get;
            set;
        }

        public void Show()
        {
            _Form.Show();
        }


        /// <summary>
        /// Explicit implementation for callers that hold the interface; it shows the same form
        /// modally and returns its result.
        /// </summary>
        DialogResult IBaseFormView.ShowDialog()
        {
            return _Form.ShowDialog();
        }

        public string Text
        {
            get
            {
                return _Form.Text;
            }
            set
            {
                _Form.Text = value;
            }
        }

        #endregion
        public void Dispose()
        {
            // Disposes the hosted browse control.
            MainControl.Dispose();
        }

        public Form ClientView
        {
            // Gives hosts direct access to the wrapped form, for example to embed or arrange it.
            get { return _Form; }
        }
    }
}
