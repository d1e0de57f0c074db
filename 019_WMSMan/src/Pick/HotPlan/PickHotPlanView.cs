/*
 * Builds a browse screen for hot pick plans around one MainVM. The query control takes that view
 * model as its data source, and the hot-items panel takes it as its parent view model. The
 * constructor wires the form, the view model, the query control and the south panel, then binds
 * the grid to bsItems. The view exposes its form and forwards MdiParent to it.
 */
using BaseViews;
using Smart.Data.WMS;
using BaseViewModel;
using System;
using System.Windows.Forms;
using WMS.Man.Pick.HotPlan.Main;


namespace WMS.Man.Pick.HotPlan
{
    public class PickHotPlanView : AbstractBrowseView, IGetBaseFormView
    {
        private MainVM _VM;
        private Query _Query;
        private HotItemsView _HotItemsView;
        private FormView _Form;

        public PickHotPlanView()
        {
            _VM = new MainVM();
            _Form = new FormView();

            BindForm(_Form);

            SetViewModel(_VM);
            _Query = new Query();

            _HotItemsView = new HotItemsView();
            // The panel gets the same MainVM as the main view instead of its own.
            _HotItemsView.SetParentViewModel(_VM);

            _Query.SetDataSource(_VM);

            SetQueryControl(_Query);

            SetSouthControlAsMain(_HotItemsView);
            BindGrid();
        }

        protected void BindGrid()
        {
            // This runs last in the constructor, after the query control and the south panel are
            // in place.
            MainGrid.DataSource = bsItems;
        }

        public bool GetIsDialog()
        {
            return false;
        }

        /// <summary>
        /// MdiParent is passed through to the wrapped form, so setting it attaches that form to the
        /// MDI container.
        /// </summary>
        public System.Windows.Forms.Form MdiParent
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

        public string Param
        {
            get;
            set;
        }

        protected override void InitGridColumns()
        {
            // Fields given only a selector use the helper's defaults. id, order_type, full_name
            // and status get an explicit width, size mode, header and code style, and only
            // full_name fills the leftover width.
            var d = new ExpressCreator<PickHotPlan>()
                .Add(p => p.id, true, DataGridHelper.W.BillCode, DataGridViewAutoSizeColumnMode.None, "ID", DataGridHelper.codeStyle)
                .Add(p => p.oname)
                .Add(p => p.order_type, true, DataGridHelper.W.BillCode, DataGridViewAutoSizeColumnMode.None, "类型", DataGridHelper.codeStyle)
                .Add(p => p.full_name, true, DataGridHelper.W.BillCode, DataGridViewAutoSizeColumnMode.Fill, "描述", DataGridHelper.codeStyle)
                .Add(p => p.created_at)
                .Add(p => p.created_user)
                .Add(p => p.status, true, DataGridHelper.W.StatusName, DataGridViewAutoSizeColumnMode.None, "状态", DataGridHelper.codeStyle)
                .Add(p => p.pack_count)
                .Add(p => p.updated_user)
                .Add(p => p.updated_at);

            DataGridHelper.UpdateColumns(this.MainGrid, d);
        }
   

        public IBaseFormView GetForm()
        {
            return _Form;
        }

        public static void Test()
        {
            // The test context is set up before the view is built and shown modally.
            Smart.Data.WMS.AppContext.Instans.InitTest();
            new PickHotPlanView().ShowDialog();
        }
    }
}
