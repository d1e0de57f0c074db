/*
 * Form view for pick tasks; its parameterless constructor creates a new PickTaskPresenter and
 * passes it to the base form view.
 */
using Smart.Data.WMS;
using System.Windows.Forms;
using Calmerio.Win.BaseVM;
using System.Linq.Expressions;

namespace WMS.Man.PickTask
{
    public class PickTaskViewBase : BaseFormView<PickTaskPresenter>
    {
        public PickTaskViewBase()
            : this(new PickTaskPresenter())
        {

        }

        public PickTaskViewBase(PickTaskPresenter viewModel)
            : base(viewModel)
        {
        }
    }
}
