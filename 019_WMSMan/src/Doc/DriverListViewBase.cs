using System.Windows.Forms;
using Smart.Data.WMS;
using Calmerio.Helper;

namespace WMS.Man.Doc
{
    /// <summary>
    /// 司机列表基类。
    /// </summary>
    public class DriverListViewBase : BaseFormView<DriverViewModel>
    {
        /// <summary>
        /// 初始化。
        /// </summary>
        public DriverListViewBase()
            : this(new DriverViewModel())
        {
        }

        /// <summary>
        /// 数据模型。
        /// </summary>
        /// <param name="viewModel"></param>
        public DriverListViewBase(DriverViewModel viewModel)
            : base(viewModel)
        {
        }
    }
}
