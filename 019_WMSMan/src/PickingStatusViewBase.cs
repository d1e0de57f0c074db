/*
 * Wraps PickingStatusPresent in a BaseFormView; both constructors end at the base constructor,
 * which receives the presenter.
 */
namespace WMS.Man
{
	#region using

	using Mvvm.Services;
	using Smart.Data.WMS;
	using Calmerio.WMS.Data;
	using System.Windows.Forms;
	using WindowsFormsToolkit.Data;
	using Calmerio.Helper;

	#endregion

	public class PickingStatusViewBase : BaseFormView<PickingStatusPresent>
	{
		#region Constructors

		/// <summary>
		/// Builds its own new presenter, so each view made this way gets a separate one.
		/// </summary>
		public PickingStatusViewBase()
			: this(new PickingStatusPresent())
		{
		}

		public PickingStatusViewBase(PickingStatusPresent viewModel)
			: base(viewModel)
		{
		}
		#endregion
	}
}
