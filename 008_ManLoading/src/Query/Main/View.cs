/*
 * Browse window for loading tasks. The main grid lists tasks, a query panel filters them, and a
 * lower grid shows the selected task's items. The constructor wires the pieces in order: form and
 * view model first, then the items view's binding source into the items view model, then the query
 * panel onto the view model, and finally the items grid is placed and bound. InitGridColumns
 * defines the main grid's columns and then refreshes the items grid.
 */
using Smart.Data.WMS;
using System;
using System.Windows.Forms;
using WMS.Man;

namespace Man.Loading.Query.Main
{
    
    public partial class View : BaseViews.AbstractBrowseView,  IGetBaseFormView
    {
        /// <summary>
        /// Shared by the base view, the query panel and the items view; its ItemsVM feeds the lower
        /// grid.
        /// </summary>
        private MainVM _VM;
        private Query _Query;
        private ItemsView _ItemsView;
        /// <summary>
        /// The same instance is bound to the base view and returned by GetForm.
        /// </summary>
        private FormView _Form;

        /// <summary>
        /// Standalone entry point that initialises the test context before opening the window
        /// modally.
        /// </summary>
        public static void Test()
        {
            Smart.Data.WMS.AppContext.Instans.InitTest();
            new View().ShowDialog();
        }
        public View():base()
        {
            _VM = new MainVM();
            _Form = new FormView();
            this.BindForm(_Form);
            this.SetViewModel(_VM);
            _ItemsView = new ItemsView();
            // The items view must exist before its binding source can be handed to the view model,
            // so this follows its creation.
            _VM.ItemsVM.BindingSource = _ItemsView.bsItems;
            _Query = new Query();
            // The query panel gets the view model before it is registered as the query control.
            _Query.SetDataSource(_VM);
            this.SetQueryControl(_Query); 
            // Only the items view's grid is docked below; the ItemsView object itself stays in
            // this field.
            this.SetSouthControl(_ItemsView.DataGridView);
            _ItemsView.BindGrid();
        }

        protected override void InitGridColumns()
        {
            // Columns added with only an expression use ExpressCreator's default settings; the
            // others set visibility, width, size mode and a Chinese header.
            DataGridHelper.UpdateColumns(MainGrid,
                new ExpressCreator<LoadingTask>()
                .Add(x => x.load_task_id, true, 80, DataGridViewAutoSizeColumnMode.Fill, "任务号")
                .Add(x => x.load_key, true, 80, DataGridViewAutoSizeColumnMode.NotSet, "标识")
                .Add(x => x.loaded_by_name, true, 80, DataGridViewAutoSizeColumnMode.NotSet, "装车人")
                .Add(x => x.carrier, true, 80, DataGridViewAutoSizeColumnMode.NotSet, "运输公司")
                .Add(x => x.driver_name, true, 80, DataGridViewAutoSizeColumnMode.NotSet, "司机")
                .Add(x => x.truck_no, true, 80, DataGridViewAutoSizeColumnMode.NotSet, "车牌号")
                .Add(x => x.status_text, true, 80, DataGridViewAutoSizeColumnMode.NotSet, "状态")
                .Add(x => x.created_at)
                .Add(x => x.loaded_at, true, 80, DataGridViewAutoSizeColumnMode.NotSet, "上车时间")
                .Add(x => x.loaded_tmp, true, 80, DataGridViewAutoSizeColumnMode.NotSet, "上车温度")
                .Add(x => x.arrived_at, true, 80, DataGridViewAutoSizeColumnMode.NotSet, "到达时间")
                .Add(x => x.arrived_tmp, true, 80, DataGridViewAutoSizeColumnMode.NotSet, "到达温度")
                .Add(x => x.fcl_count)
                .Add(x => x.lcl_count)
                .Add(x => x.lcl1_count)
                .Add(x => x.pack_count));
            // The items grid's columns are rebuilt together with the main grid, so both stay in
            // step when columns are reinitialised.
            _ItemsView.UpdateGrid();
        }
        
        #region IGetBaseFormView 成员

        /// <summary>
        /// Returns the form created in the constructor, not a new one.
        /// </summary>
        public IBaseFormView GetForm()
        {
            return _Form;
        }

        #endregion
    }
}
