/*
 * Binds a form view base to an InvInQueryPresent, creating one when none is given.
 */
namespace WMS.Man {
using Smart.Data.WMS;
    
public class InvInQueryViewBase : BaseFormView<InvInQueryPresent> {
	
	public InvInQueryViewBase() : this(new InvInQueryPresent()) { }

	public InvInQueryViewBase(InvInQueryPresent viewModel) : base(viewModel) { }
}
}
