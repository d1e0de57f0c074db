using Smart.Data.WMS;
using System.Windows.Forms;
using Calmerio.Win.BaseVM;
using System.Linq.Expressions;

namespace WMS.Man.PickTask
{
    public class BaseForm1 : BaseFormView<PickTaskPresenter>
    {
        /// <summary>
        /// Parameterless constructor creates its own presenter, so the form can be built without
        /// one being passed in.
        /// </summary>
        public BaseForm1()
            : this(new PickTaskPresenter())
        {

        }

        public BaseForm1(PickTaskPresenter viewModel)
            : base(viewModel)
        {
        }
    }
}
