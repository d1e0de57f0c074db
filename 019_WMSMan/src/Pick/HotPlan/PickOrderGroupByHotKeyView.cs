/*
 * Standalone browse dialog for the unplanned hot-item order summaries. The constructor builds an
 * 800×650 fixed dialog centred on its parent and binds it to the base view. It then creates the
 * view-model and gives it to both this view and the query panel before installing that panel.
 * Finally it binds the grid to the base binding source. The grid shows five columns: name,
 * earliest and latest dates, item count and order count.
 */
using System;
using System.Windows.Forms;
using Smart.Data.WMS;
using BaseViews;
using Smart.Data.ViewModel;

namespace WMS.Man.Pick.HotPlan
{
    public class PickOrderGroupByHotKeyView : AbstractBrowseView
    {
        PickOrderGroupByHotKeyQueryView Query;

        private PickOrderGroupByHotKeyVM ViewModel
        {
            get;
            set;
        }
        public static void Test()
        {
            // Initialises the test application context first, so the service calls made by the
            // view-model have a context to run in.
            AppContext.Instans.InitTest();
            new PickOrderGroupByHotKeyView().ShowDialog();
        }
        public PickOrderGroupByHotKeyView()
        {
            var form = new Form();
            form.Width = 800;
            form.Height = 650;
            form.StartPosition = FormStartPosition.CenterParent;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.BindForm(form);
            Query = new PickOrderGroupByHotKeyQueryView();
            ViewModel = new PickOrderGroupByHotKeyVM();
            SetViewModel(ViewModel);
            // The query panel gets the same view-model instance, so its filter edits act on the
            // Query object that GetItems sends.
            Query.SetViewModel(ViewModel);
            SetQueryControl(Query);
            BindGrid();
        }
        public void BindGrid()
        {
            // bsItems is the base view's binding source; the grid shows whatever list the base
            // view puts into it.
            this.MainGrid.DataSource = bsItems;
        }

        protected override void InitGridColumns()
        {
            ExpressCreator<PickOrderGroupByHotKey> ec = new ExpressCreator<PickOrderGroupByHotKey>();
           
            ec.Add(p => p.full_name)
                .Add(p => p.min_dt)
                .Add(p => p.max_dt)
                .Add(p => p.item_count)
                .Add(p => p.order_count);
            DataGridHelper.UpdateColumns(this.MainGrid, ec);
        }
    }
}
