/*
 * Grid view for the hot plan's task list. It creates its own PTasksVM, binds the grid to the base
 * binding source, and passes MainVM's EventBus and the waybill service on to that view model; both
 * must be set before the list is used.
 */
using System.Windows.Forms;
using BaseViews;
using Smart.Data.WMS;
using Calmerio.Helper;


using WMS.Man.Review.WB;
using WindowsFormsToolkit;

namespace WMS.Man.Pick.HotPlan
{
    public class PTasksView : AbstractBrowseView
    {
        public void SetWBS(WBService wbs)
        {
            ViewModel.SetWBS(wbs);
        }
        public PTasksView()
        {
            ViewModel = new PTasksVM();
            base.SetViewModel<PTask>(ViewModel);
            BindGrid(); 
        }

        private void DataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
         
        }
        public PTasksVM ViewModel { get; private set; }
        public void BindGrid()
        {
            MainGrid.DataSource = bsItems;
        }
        public void SetParentViewModel(MainVM vm)
        {
            ViewModel.SetEventBus (vm.EventBus);
        }
        /// <summary>
        /// line_name is the only column set to fill the remaining grid width. item_count and
        /// error_count show the totals PTasksVM writes after counting the order rows.
        /// </summary>
        protected override void InitGridColumns()
        {
            var ec = new ExpressCreator<PTask>();
            ec.Add(x => x.id)
            .Add(x => x.review_seat)
            .Add(x => x.line_name, true, 100, DataGridViewAutoSizeColumnMode.Fill, "线路")
            .Add(x => x.created_at)
            .Add(x => x.status)
            .Add(x => x.is_b2c)
            .Add(x => x.is_reviewed)
            .Add(x => x.is_rf_pick)
            .Add(x => x.item_count)
            .Add(x => x.error_count);

            DataGridHelper.UpdateColumns<PTask>(MainGrid, ec);
        }
    }
}
