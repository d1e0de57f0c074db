/*
 * Command with a fixed label, enabled while the IBrowseVM's CanRefreshItems returns true.
 * Executing calls RefreshItems and hands any exception to Misc.ExceptionMessageBox rather than
 * rethrowing.
 */
using System;
using WindowsFormsToolkit.CommandManager;
using Calmerio.Win.BaseVM;
using Calmerio.Helper;

using Pos.Resources;

namespace Calmerio.Win.BaseVM.Command {
  public class RefreshCommand : ActionCommand {
    private IBrowseVM _VM;
    public RefreshCommand(IBrowseVM vm)
      : base(
        "刷新",
        () => vm.CanRefreshItems(),
        () => { }
      ) {
      _VM = vm;
    }

    /// <summary>
    /// The base gets an empty action, so the refresh happens only here.
    /// </summary>
    public override void Execute() {
      try {
        _VM.RefreshItems();
      } catch (Exception ex) {
        Misc.ExceptionMessageBox( ex );
      }
    }
  }
}
