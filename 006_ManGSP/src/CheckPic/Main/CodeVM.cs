/*
 * Gives this namespace its own CodeVM, adding nothing to the base.
 */
using Smart.Data.ViewModel;

namespace Man.GSP.CheckPic.Main
{
    public class CodeVM : Smart.Data.ViewModel.CodeVM
    {
        public CodeVM()
            : base()
        {
        }
    }
}
