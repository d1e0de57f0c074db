/*
 * A form view bound to a RoutePickerManPresent; the parameterless constructor creates a new
 * presenter and hands it to the BaseFormView constructor.
 */
using Calmerio.Helper;
using Calmerio.Win;
using Smart.Data.WMS;
using System.Windows.Forms;
using WMS.Man.RoutePickerMan;

namespace WMS.Man.ShiftMan
{
    public class ShiftManViewBase : BaseFormView<RoutePickerManPresent>
    {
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
