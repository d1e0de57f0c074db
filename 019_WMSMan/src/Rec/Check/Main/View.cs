/*
 * Builds a Windows Forms window for browsing RecCheck records and keeps that window in the private
 * _Form field. The window is filled by an AView browse control, with a Query panel in its query
 * slot and an ItemsView grid in its south slot. The constructor links MainVM, the control and this
 * view to each other, then binds the query's ItemsSource to the main grid. Loaded lays out the
 * columns of both grids. Whenever the current row of ItemsSource changes, that row is passed to
 * the view model.
 */
using Smart.Data.WMS;
using System;
using Smart.Data;

namespace WMS.Man.Rec.Check.Main
{
    public class View : IBaseFormView, IDisposable, BaseViews.IViewControl
    {
        /// <summary>
        /// The AView that fills the form; its MainGrid shows the rows of _Query.ItemsSource, and
        /// Dispose releases it.
        /// </summary>
        BaseViews.AbstractBrowseView MainControl;

        /// <summary>
        /// 这里测试。。好类
        /// </summary>
        public static void Test()
        {
            // The application context is set up for a standalone run before the view is built;
            // ShowDialog then blocks until the form closes.
            AppContext.Instans.InitTest();

            View view = new View();
            view.ShowDialog();
        }

        public View()
        {
            // The view model is created first because the control and the query panel both receive
            // it below.
            _VM = new MainVM();
            _Form = new System.Windows.Forms.Form();

            MainControl = new AView();
            _Form.Controls.Add(MainControl);
            MainControl.Dock = System.Windows.Forms.DockStyle.Fill;

            // The links run both ways: the control holds the view model and this view, and the
            // view model holds the control.
            MainControl.SetViewModel(_VM);
            MainControl.SetViewControl(this);
            _VM.SetView(MainControl);

            _Query = new Query();
            _ItemsView = new ItemsView();

            // The lower grid lists _VM.ItemsVM.Items, so its rows come from the view model, not
            // from the query.
            _ItemsView.bsItems.DataSource = _VM.ItemsVM.Items;

            _Query.SetDataSource(_VM);
            MainControl.SetQueryControl(_Query);
            MainControl.SetSouthControl(_ItemsView.DataGridView);


            // BindGrid reads _Query.ItemsSource, so it has to run after _Query has been created
            // above.
            BindGrid();
            _ItemsView.BindGrid();
        }

        #region IBaseView

        System.Windows.Forms.Form _Form;

        /// <summary>
        /// Passes straight through to the hosted form, so the window can be docked in an MDI
        /// parent.
        /// </summary>
        public System.Windows.Forms.Form MdiParent
        {
            get { return _Form.MdiParent; }
            set { _Form.MdiParent = value; }
        }

        public string Param { get; set; }

        public void Show()
        {
            _Form.Show();
        }

        /// <summary>
        /// This public overload discards the dialog result; callers that go through IBaseFormView
        /// get it from the explicit implementation below.
        /// </summary>
        public void ShowDialog()
        {
            _Form.ShowDialog();
        }

        System.Windows.Forms.DialogResult IBaseFormView.ShowDialog()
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

        /// <summary>
        /// Builds the columns of the main grid first and then those of the items grid.
        /// </summary>
        public void Loaded()
        {
            UpdateGrid();
             _ItemsView.UpdateGrid();
        }

        private void UpdateGrid()
        {
            // created_at is added with the expression alone. Every other column passes true, a
            // width, an auto-size mode, a header and a cell style. The headers fall into three
            // groups in order: acceptance (验收), shelving (上架) and rejection (拒收).
            var creator = new ExpressCreator<RecCheck>()

            .Add(x => x.created_at)
            .Add(x => x.id, true, DataGridHelper.W.BillCode, System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill, "任务号", DataGridHelper.codeStyle)
            .Add(x => x.pw_type_name, true, DataGridHelper.W.BillTypeName, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells, "类型", DataGridHelper.codeStyle)
            .Add(x => x.created_user, true, DataGridHelper.W.UserName, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells, "创建人", DataGridHelper.codeStyle)
            .Add(x => x.rsz_name, true, DataGridHelper.W.BillTypeName, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells, "作业区", DataGridHelper.codeStyle)
            .Add(x => x.pal_id, true, DataGridHelper.W.InvCode, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells, "托盘", DataGridHelper.codeStyle)
            .Add(x => x.checked_item_count, true, DataGridHelper.W.Date, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells, "验收条目", DataGridHelper.qtyStyle)
            .Add(x => x.checked_fcl_pack_count, true, DataGridHelper.W.Date, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells, "验收件数", DataGridHelper.qtyStyle)
            .Add(x => x.status, true, DataGridHelper.W.StatusName, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells, "验收状态", DataGridHelper.codeStyle)
            .Add(x => x.checked_user, true, DataGridHelper.W.UserName, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells, "验收人", DataGridHelper.codeStyle)
            .Add(x => x.checked_at, true, DataGridHelper.W.Date, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells, "验收时间", DataGridHelper.dateStyle)

            .Add(x => x.pw_item_count, true, DataGridHelper.W.Date, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells, "上架条目", DataGridHelper.qtyStyle)
            .Add(x => x.pw_fcl_pack_count, true, DataGridHelper.W.Date, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells, "上架件数", DataGridHelper.qtyStyle)
            .Add(x => x.pw_status, true, DataGridHelper.W.StatusName, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells, "上架状态", DataGridHelper.codeStyle)
            .Add(x => x.pw_user, true, DataGridHelper.W.UserName, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells, "上架人", DataGridHelper.codeStyle)
            .Add(x => x.pw_at, true, DataGridHelper.W.Date, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells, "上架时间", DataGridHelper.dateStyle)

            .Add(x => x.reject_item_count, true, DataGridHelper.W.Date, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells, "拒收条目", DataGridHelper.qtyStyle)
            .Add(x => x.reject_fcl_pack_count, true, DataGridHelper.W.Date, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells, "拒收件数", DataGridHelper.qtyStyle)

            ;
            // Applies the column set built above to the main grid.
            DataGridHelper.UpdateColumns(this.MainControl.MainGrid, creator);
        }


        #region grid

        MainVM _VM;
        Query _Query;
        ItemsView _ItemsView;

        protected void BindGrid()
        {
            // A single binding source feeds both the main grid and the view model, so they share
            // the same current row.
            MainControl.MainGrid.DataSource = _Query.ItemsSource;
            _VM.SetItemsBindingSource(_Query.ItemsSource);

            _Query.ItemsSource.CurrentItemChanged += ItemsSource_CurrentItemChanged;
        }

        void ItemsSource_CurrentItemChanged(object sender, EventArgs e)
        {
            // Because of the "as" cast, the view model receives null when there is no current row
            // or the row is not a RecCheck.
            _VM.ChangeCurrent(_Query.ItemsSource.Current as RecCheck);
        }

        #endregion

        /// <summary>
        /// Always reports that this view is not a dialog.
        /// </summary>
        public bool GetIsDialog()
        {
            return false;
        }


        public void Dispose()
        {
            // Only the browse control is disposed here.
            MainControl.Dispose();
        }


        /// <summary>
        /// Exposes the hosted form itself.
        /// </summary>
        public System.Windows.Forms.Form ClientView
        {
            get { return _Form; }
        }
    }
}
