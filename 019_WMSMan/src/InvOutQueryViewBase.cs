namespace WMS.Man
{
    using Calmerio.Controls;
    using WinFormsUI.Docking;
    using Calmerio.Service;
    using System.Linq.Expressions;
    using Man.PickTaskClient;
    using System.Windows.Forms;
    using Calmerio.WcfCommon;
    using log4net;

    public class InvOutQueryViewBase : BaseFormView<InvOutQueryPresent>
    {
        /// <summary>
        /// The parameterless constructor creates its own view model, so the window can be built
        /// without one being supplied.
        /// </summary>
        public InvOutQueryViewBase(): this(new InvOutQueryPresent())
        {
        }
        /// <summary>
        /// The window is tied to the view model it is given.
        /// </summary>
        public InvOutQueryViewBase(InvOutQueryPresent viewModel)
            : base(viewModel)
        {
        }
    }
}
