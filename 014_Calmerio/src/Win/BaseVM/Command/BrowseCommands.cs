/*
 * Browse command set: the constructor builds one refresh command bound to the given view model,
 * adds it to the inherited list and exposes it as CmdRefresh.
 */
using WindowsFormsToolkit.CommandManager;
using Calmerio.Win.BaseVM;


namespace Calmerio.Win.BaseVM.Command {
  public class BrowseCommands : AbstractCommands {
    private IBrowseVM _vm;

    private ICommand _CmdRefresh;

    public BrowseCommands(IBrowseVM vm) {
      _vm = vm;
      _CmdRefresh = new RefreshCommand(_vm);
      CommandList.Add(_CmdRefresh);
    }

    //
    // コマンド定義
    //
    public ICommand CmdRefresh { get { return _CmdRefresh; } }
  }
}
