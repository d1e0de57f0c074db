/*
 * Form base bound to an FCLPAViewModel; the parameterless constructor creates a fresh view model,
 * the other accepts one supplied by the caller.
 */
using Calmerio.Win;
using WindowsFormsToolkit.CommandManager;

namespace WMS.Man.PickTask
{
    public class FCLPAViewBase : WindowsFormsToolkit.MVVM.FormView<FCLPAViewModel>
    {
        public FCLPAViewBase()
            : this(new FCLPAViewModel())
        {

        }

        public FCLPAViewBase(FCLPAViewModel viewModel)
            : base(viewModel)
        {

        }

    }
}
