using WindowsFormsToolkit.CommandManager;
using WindowsFormsToolkit.ViewModel;
using Calmerio.Win.BaseVM;
using Calmerio.Win.BaseVM.ViewModel;


namespace Calmerio.Win.BaseVM.Command {
  public class BrowseCommands : AbstractCommands {
    private IBrowseVM _vm;

    private ICommand _CmdRefresh;

    /// <summary>
    /// The refresh command is built once here, so CmdRefresh always returns the same instance for
    /// this view model.
    /// </summary>
    public BrowseCommands(IBrowseVM vm) {
      _vm = vm;
      _CmdRefresh = new RefreshCommand(_vm);
    }

    //
    // コマンド定義
    //
    public ICommand CmdRefresh { get { return _CmdRefresh; } }
  }
}
