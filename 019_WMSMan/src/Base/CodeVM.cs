namespace WMS.Man.Base
{
    /// <summary>
    /// Base of the code lists of the program's own query screens (BillStatus, ERPDiffQuery ...): the
    /// same thing as Smart.Data.ViewModel.CodeVM, under the namespace those screens use.
    /// </summary>
    public class CodeVM : Smart.Data.ViewModel.CodeVM
    {
    }
}
