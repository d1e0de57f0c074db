/*
 * Wraps a plain WinForms form around an AView browse control and connects it to a MainVM, a Query
 * and a SubView. The constructor creates the view model first and links the control and the view
 * model to each other. It then gives the query the view model as its data source and docks the
 * SubView in the control's south area. Loaded builds the main grid's TPLOrder columns and then
 * refreshes the SubView grid. The interface members pass window state and display calls through to
 * the inner form.
 */
using System;
using System.Windows.Forms;
using Smart.Data.WMS;
using BaseViewModel;
using System.Linq.Expressions;
using BaseViews;
using WeifenLuo.WinFormsUI.Docking;
using W = Smart.Data.WMS.DataGridHelper.W;

namespace WMS.Man.TPL.Report.Main
{
    public class View : IBaseFormView, IDisposable, IViewControl
    {
        private AbstractBrowseView MainControl;
        private Query _Query;
        private MainVM _VM;
        private SubView SubView;
        private System.Windows.Forms.Form _Form;

        /// <summary>
        /// Sets up the shared AppContext for testing, then blocks on the modal form.
        /// </summary>
        public static void Test()
        {
            AppContext.Instans.InitTest();
            new View().ShowDialog();
        }

        public View()
        {
			// The view model is created first because the control, the query and the sub view each
			// receive it during construction.
			_VM = new MainVM();
			_Form = new System.Windows.Forms.Form();
			MainControl = new AView();
			_Form.Controls.Add(MainControl);
			MainControl.Dock = DockStyle.Fill;
			MainControl.SetViewModel(_VM);
			MainControl.SetViewControl(this);
			_VM.SetView(MainControl);
			_Query = new Query();
			SubView = new SubView();
			SubView.SetParentViewModel(_VM);
			_Query.SetDataSource(_VM);
            MainControl.SetQueryControl(_Query);
			MainControl.SetSouthControlAsMain(this.SubView);
        }

        public void ShowDialog()
        {
            _Form.ShowDialog();
        }

        public void Loaded()
        {
			UpdateGrid();
            SubView.UpdateGrid();
        }

        private void UpdateGrid()
        {
			// Entries that give only a selector use the helper's defaults. The others fix the
			// autosize mode to None and set a header and cell style, except the error column,
			// which uses Fill to take up the leftover width.
			ExpressCreator<TPLOrder> creator = new ExpressCreator<TPLOrder>();
			creator
				.Add(x => x.created_at)
				.Add(x => x.oname)
				.Add(x => x.code, true, W.StatusName, DataGridViewAutoSizeColumnMode.None, "单号", DataGridHelper.codeStyle)
				.Add(x => x.tpl_flag_name, true, W.StatusName, DataGridViewAutoSizeColumnMode.None, "货权", DataGridHelper.codeStyle)
				.Add(x => x.status, true, W.StatusName, DataGridViewAutoSizeColumnMode.None, "状态", DataGridHelper.codeStyle)
				.Add(x => x.bill_type_name, true, W.BillTypeName, DataGridViewAutoSizeColumnMode.None, "类型", DataGridHelper.codeStyle)
				.Add(x => x.created_user, true, W.UserName, DataGridViewAutoSizeColumnMode.None, "创建人", DataGridHelper.codeStyle)
				.Add(x => x.partner_name, true, W.BillTypeName, DataGridViewAutoSizeColumnMode.None, "业务伙伴", DataGridHelper.codeStyle)
				.Add(x => x.checked_user, true, W.UserName, DataGridViewAutoSizeColumnMode.None, "验收人", DataGridHelper.codeStyle)
				.Add(x => x.checked_at, true, W.Date, DataGridViewAutoSizeColumnMode.None, "复核时间", DataGridHelper.dateStyle)
				.Add(x => x.item_count, true, W.Date, DataGridViewAutoSizeColumnMode.None, "条目", DataGridHelper.qtyStyle)
				.Add(x => x.amt)
                .Add(x => x.tpl_status, true, W.StatusName, DataGridViewAutoSizeColumnMode.None, "执行", DataGridHelper.codeStyle)
                .Add(x => x.error, true, W.InvCode, DataGridViewAutoSizeColumnMode.Fill, "执行错误", DataGridHelper.codeStyle)
				;
			// Applies the collected column definitions to the main control's grid.
			DataGridHelper.UpdateColumns(MainControl.MainGrid, creator);
        }

        protected void BindGrid()
        {
            MainControl.MainGrid.DataSource = _Query.ItemsSource;
        }
        /// <summary>
        /// The as cast passes null to the view model when the current item is missing or is not a
        /// TPLOrder.
        /// </summary>
        private void ItemsSource_CurrentItemChanged(object sender, EventArgs e)
        {
            this._VM.ChangeCurrent(_Query.ItemsSource.Current as TPLOrder);
        }

        #region IBaseFormView 成员

        public bool GetIsDialog()
        {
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

        public string Param { get; set; }

        public void Show()
        {
            _Form.Show();
        }

        /// <summary>
        /// This explicit implementation returns the form's DialogResult, which the public
        /// ShowDialog throws away.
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
        #region IDisposable 成员

        /// <summary>
        /// Only the hosted browse control is disposed here.
        /// </summary>
        public void Dispose()
        {
            this.MainControl.Dispose();
        }

        #endregion
        #region IViewControl 成员

        public Form ClientView
        {
            get { return _Form; }
        }

        #endregion
    }
}
