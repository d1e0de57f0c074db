using Config;
using Calmerio.Helper;
using Calmerio.Win;
using Smart.Data.WMS;
using System.Windows.Forms;
using WMS.Data;
using WMS.Data.Model;
using WMS.RF.Data;
using WMS.RF.Data.Pop;
using WMS.Rule;

namespace WMS.Man.ShiftMan
{
    public class ShiftManViewBase : BaseFormView<RoutePickerManPresent>
    {
        /// <summary>
        /// The parameterless constructor builds its own RoutePickerManPresent and chains on, so the
        /// base form always receives a presenter.
        /// </summary>
        public ShiftManViewBase()
            : this(new RoutePickerManPresent())
        {
        }

        public ShiftManViewBase(RoutePickerManPresent viewModel)
            : base(viewModel)
        {
        }
    }
}
