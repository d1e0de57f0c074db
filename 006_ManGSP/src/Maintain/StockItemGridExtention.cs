/*
 * Extension methods that append fixed column sets to an ExpressCreator grid builder, one for stock
 * items and one for maintenance records. Each returns the result of its chained Add calls, which
 * has the same ExpressCreator type, so callers can keep chaining, and columns follow the order of
 * the Add calls.
 */
using Smart.Data.WMS;
using System.Windows.Forms;

namespace Man.GSP.Maintain
{
    public static class StockItemGridExtention
    {
        /// <summary>
        /// Adds seat, quantity, maintenance type and the two dates; the date columns share
        /// DataGridHelper's date width and time style.
        /// </summary>
        public static ExpressCreator<T> AddStockItemGrid<T>(this ExpressCreator<T> col) where T : IStockItem
        {
            return col
                .Add(x => x.seat_id)
                .Add(x => x.qty)
                .Add(x => x.maintain_type_tx, true, 80, DataGridViewAutoSizeColumnMode.None, "养护类型", null)
                .Add(x => x.in_stock_at, true, DataGridHelper.W.Date, DataGridViewAutoSizeColumnMode.None, "入库时间", DataGridHelper.timeStyle)
                .Add(x => x.last_maintain_at, true, DataGridHelper.W.Date, DataGridViewAutoSizeColumnMode.None, "上次养护", DataGridHelper.timeStyle);
        }

        /// <summary>
        /// Text columns use a fixed width of 80 with autosizing off; created_at and is_post_bool
        /// leave those settings to the single-argument Add overload.
        /// </summary>
        public static ExpressCreator<T> AddMaintainItemGrid<T>(this ExpressCreator<T> col) where T : IMaintainItem
        {
            return col
                .Add(x => x.mid, true, 80, DataGridViewAutoSizeColumnMode.None, "任务号", null)
                .Add(x => x.created_at)
                .Add(x => x.checked_by_name, true, 80, DataGridViewAutoSizeColumnMode.None, "养护人", null)
                .Add(x => x.maintain_at, true, DataGridHelper.W.Date, DataGridViewAutoSizeColumnMode.None, "养护时间", DataGridHelper.timeStyle)
                .Add(x => x.mtd_tx, true, 80, DataGridViewAutoSizeColumnMode.None, "养护方法", null)
                .Add(x => x.qc_result_tx, true, 80, DataGridViewAutoSizeColumnMode.None, "质量状态", null)
                .Add(x => x.deal_tx, true, 80, DataGridViewAutoSizeColumnMode.None, "处理情况", null)
                .Add(x => x.check_mtd_tx, true, 80, DataGridViewAutoSizeColumnMode.None, "检查方法", null)
                .Add(x => x.content_tx, true, 80, DataGridViewAutoSizeColumnMode.None, "养护内容", null)
                .Add(x => x.device_tx, true, 80, DataGridViewAutoSizeColumnMode.None, "养护设备", null)
                .Add(x => x.env_tx, true, 80, DataGridViewAutoSizeColumnMode.None, "卫生环境", null)
                .Add(x => x.precaution, true, 80, DataGridViewAutoSizeColumnMode.None, "预防措施", null)
                .Add(x => x.problem, true, 80, DataGridViewAutoSizeColumnMode.None, "存在问题", null)
                .Add(x => x.is_post_bool);
        }
    }
}
