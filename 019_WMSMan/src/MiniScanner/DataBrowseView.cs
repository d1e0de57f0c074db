/*
 * Shows MiniScannerReportSum rows in a grid that the base browse view supplies. The constructor
 * builds the view model and registers it with the base view. It then creates a Query control,
 * gives it the same view model as its data source and attaches it to the view. InitGridColumns
 * decides which fields become columns and how they are captioned and sized.
 */
using BaseViews;
using Smart.Data.WMS;
namespace WMS.Man.MiniScanner
{
    public class DataBrowseView : AbstractBrowseView
    {
        DataBrowseViewModel _VM;
        Query _Query;

        public DataBrowseView()
            : base()
        {
            // The view model must exist first, because both SetViewModel and the Query control's
            // SetDataSource take this one instance.
            _VM = new DataBrowseViewModel();
            base.SetViewModel<MiniScannerReportSum>(_VM);
            _Query = new Query();
            _Query.SetDataSource(_VM);
            this.SetQueryControl(_Query);
        }

        protected override void InitGridColumns()
        {
            var ec = new ExpressCreator<MiniScannerReportSum>();
            // Captioned columns pass true, a width of 40 or 80, a size mode and a caption. min_dt
            // and max_dt pass only the field selector.
            ec
            .Add(x => x.created_by_name, true, 40, System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill, "操作人")
            .Add(x => x.action_type_name, true, 80, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None, "类型")
            .Add(x => x.min_dt)
            .Add(x => x.max_dt)
            .Add(x => x.R2, true, 80, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None, "正常")
            .Add(x => x.R_1, true, 80, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None, "无效数据")
            .Add(x => x.R_2, true, 80, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None, "重复本人")
            .Add(x => x.R_3, true, 80, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None, "重复他人");
            // The chained column definitions take effect only once they are applied to MainGrid
            // here.
            DataGridHelper.UpdateColumns<MiniScannerReportSum>(this.MainGrid, ec);
        }
    }
}
