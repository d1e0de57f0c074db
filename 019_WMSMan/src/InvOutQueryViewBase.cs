/*
 * Form view base whose view model, an InvOutQueryPresent, is handed to the BaseFormView
 * constructor.
 */
namespace WMS.Man
{
    using System.Linq.Expressions;
    using System.Windows.Forms;
    using log4net;

    public class InvOutQueryViewBase : BaseFormView<InvOutQueryPresent>
    {
        /// <summary>
        /// The parameterless form creates its own fresh view model.
        /// </summary>
        public InvOutQueryViewBase(): this(new InvOutQueryPresent())
        {
        }
        public InvOutQueryViewBase(InvOutQueryPresent viewModel)
            : base(viewModel)
        {
        }
    }
}
