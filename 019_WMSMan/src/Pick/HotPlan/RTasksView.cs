/*
 * Grid view for the order rows of the selected task. It creates its own RTasksVM, binds the grid
 * to the base binding source, and passes MainVM's EventBus and the waybill service on to that view
 * model.
 */
using System.Windows.Forms;
using BaseViews;
using Smart.Data.WMS;
using Calmerio.Helper;


using WMS.Man.Review.WB;
using WindowsFormsToolkit;
using Calmerio.Win.BaseVM.Command;

namespace WMS.Man.Pick.HotPlan
{
    public class RTasksView : AbstractBrowseView
    {
        public RTasksView()
        {
            ViewModel = new RTasksVM();
            base.SetViewModel<RTask>(ViewModel);
            BindGrid();
        }
        public RTasksVM ViewModel { get; private set; }
        public void SetParentViewModel(MainVM vm)
        {
            ViewModel.SetEventBus(vm.EventBus);
        }
        public void SetWBS(WBService wbs)
        {
            ViewModel.SetWBS(wbs);
        }
     
        public void BindGrid()
        {
            MainGrid.DataSource = bsItems;
        }
        /// <summary>
        /// wb_id and is_error are the two fields PTasksVM reads from these rows to decide whether
        /// printing is complete and to count errors.
        /// </summary>
        protected override void InitGridColumns()
        {
            var ec = new ExpressCreator<RTask>();
            ec.Add(x => x.order_code)
            .Add(x => x.order_code2)
            .Add(x => x.wb_id)
            .Add(x => x.is_error)
            .Add(x => x.status)
            .Add(x => x.created_at)
            .Add(x => x.order_source)
            .Add(x => x.cp_code)
            .Add(x => x.partner_name)
            .Add(x => x.tel)
            .Add(x => x.address)
            .Add(x => x.printed_count)
            .Add(x => x.error);
            DataGridHelper.UpdateColumns<RTask>(MainGrid, ec);
        }
    }
}
