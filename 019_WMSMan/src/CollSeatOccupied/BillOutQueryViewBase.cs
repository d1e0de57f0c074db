/*
 * Form view base bound to a QueryPresent view model; the parameterless constructor creates a new
 * QueryPresent and hands it to the view-model constructor.
 */
using System.Windows.Forms;
//================CustControl=====================
using WindowsFormsToolkit.MVVM;
//================CustControl=====================


namespace WMS.Man.CollSeatOccupied
{
    public class BillOutQueryViewBase : BaseFormView<QueryPresent>
    {
	 
		 
         public BillOutQueryViewBase()
        :this(new QueryPresent())
        {
        }

         public BillOutQueryViewBase(QueryPresent viewModel)
            :base(viewModel)
        {
        }
	}
}
