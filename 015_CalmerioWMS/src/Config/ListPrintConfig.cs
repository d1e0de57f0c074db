/*
 * Describes one print format for outbound documents (key, format file, printer, sort order and
 * item grouping) on top of the shared order print settings, and builds a fallback entry from those
 * settings.
 */
using System.ComponentModel;

namespace Calmerio.WMS.Config {
    /// <summary>
    /// 出库单据打印配置
    /// </summary>
    public class ListPrintConfig : OrderPrintConfigBase, IListPrintGroup {

        /// <summary>
        /// New entries group items by is_cm; GetDefault overrides this with none.
        /// </summary>
        public ListPrintConfig() {
            GroupBy = FormatGroupBy.is_cm;
        }

        /// <summary>
        /// 键名
        /// </summary>
        [DisplayName("关键字")]
        public string Key { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        [DisplayName("打印格式文件名")]
        public string FileName { get; set; }

        /// <summary>
        /// 打印机名
        /// </summary>
        [DisplayName("打印机名")]
        public string PrinterName { get; set; }

        /// <summary>
        /// The entry is shown by its format file name, which is null until FileName is set.
        /// </summary>
        public override string ToString() {
            return FileName;
        }

        /// <summary>
        /// 排序顺序号
        /// </summary>
        [DisplayName("序")]
        public int Sort { get; set; }

        [DisplayName("商品格式")]
        public FormatGroupBy GroupBy { get; set; }

        /// <summary>
        /// The s argument must not be null, because its settings are read. Only three of its
        /// settings are copied into the default entry. Sort is set to int.MaxValue, so the default
        /// entry comes after every other entry in an ascending sort.
        /// </summary>
        public static ListPrintConfig GetDefault(OrderPrintConfigBase s) {
            ListPrintConfig x = new ListPrintConfig() {
                Sort = int.MaxValue,
                FileName = "order",
                GroupBy = FormatGroupBy.none,
                Key = "system_default",
                IsPrintSumPage = s.IsPrintSumPage,
                ItemOrderBy = s.ItemOrderBy,
                PageRows = s.PageRows
            };
            return x;
        }
    }

}
