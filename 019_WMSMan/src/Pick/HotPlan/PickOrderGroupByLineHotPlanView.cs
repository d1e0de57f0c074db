/*
 * Grid view for the line-and-zone groups of a hot-item plan. The constructor creates its own
 * view-model and binds the grid. SetParentViewModel must then be called so the view-model
 * subscribes to the parent's EventBus; until that happens, no plan selection reaches it. The
 * columns show line, zone, status, date range and order count.
 */
using System.Windows.Forms;
using Smart.Data.WMS;
using BaseViews;

namespace WMS.Man.Pick.HotPlan
{
    public class PickOrderGroupByLineHotPlanView : AbstractBrowseView
    {

        MainVM _pvm;
        private PickOrderGroupByLineHotPlanVM ViewModel
        {
            get;
            set;
        }

        public PickOrderGroupByLineHotPlanView()
        {
            ViewModel = new PickOrderGroupByLineHotPlanVM();
            SetViewModel(ViewModel);
            BindGrid();
        }
        public void BindGrid()
        {
            this.MainGrid.DataSource = bsItems;
        }

        public void SetParentViewModel(MainVM vm)
        {
            // Only the EventBus is passed on to the view-model; the parent reference is kept here.
            _pvm = vm;
            ViewModel.SetEventBus(vm.EventBus);
        }

        protected override void InitGridColumns()
        {
            ExpressCreator<PickOrderGroupByLineHotPlan> ec = new ExpressCreator<PickOrderGroupByLineHotPlan>();
            // The line column is visible, starts at a width of 100 and fills the spare width, with
            // its header text given explicitly. The other columns use the helper's defaults.
            ec.Add(p => p.line_name, true, 100, DataGridViewAutoSizeColumnMode.Fill, "线路")
                .Add(p => p.rsz_name)
                .Add(p => p.status)
                .Add(p => p.min_dt)
                .Add(p => p.max_dt)
                .Add(p => p.order_count);
            DataGridHelper.UpdateColumns(this.MainGrid, ec);
        }
    }
}
