/*
 * Base print settings for in/out item lists: rows per page, item sort order and whether to print a
 * summary page. Derived print configs inherit these defaults.
 */
using System.ComponentModel;

namespace Calmerio.WMS.Config
{
    /// <summary>
    /// 用于出入库条目打印的基本配置
    /// </summary>
    public class OrderPrintConfigBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public OrderPrintConfigBase()
        {
            PageRows = 5;
            ItemOrderBy = OrderPrintItemOrderBy.ByOrderSort;
            IsPrintSumPage = false;
        }
        int _pageRows = 0;
        /// <summary>
        /// 每页行数
        /// </summary>
        [DisplayName("每页行数")]
        public int PageRows
        {
            get
            {
                return _pageRows;
            }
            set
            {
                // Values of zero or below are silently ignored and the previous value is kept. For
                // example, assigning 0 after construction leaves PageRows at 5, and assigning 8
                // changes it to 8.
                if (value > 0)
                    _pageRows = value;
            }
        }
        /// <summary>
        /// 原条目顺序 OR 批号顺序排序
        /// </summary>
        [DisplayName("条目排序方式")]
        public OrderPrintItemOrderBy ItemOrderBy { get; set; }
        /// <summary>
        /// 是否打印汇总页
        /// </summary>
        [DisplayName("打印汇总单")]
        public bool IsPrintSumPage { get; set; }
    }
}
