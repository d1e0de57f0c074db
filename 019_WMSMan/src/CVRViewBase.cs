/*
 * Non-generic BaseFormView over CVRVM; the parameterless constructor creates a fresh view model.
 */
using System.Windows.Forms;
using WindowsFormsToolkit.MVVM;

namespace WMS.Man
{
    public class CVRViewBase : BaseFormView<CVRVM>
    {
        public CVRViewBase() : this(new CVRVM()) { }

        public CVRViewBase(CVRVM viewModel) : base(viewModel) { }
    }
}
