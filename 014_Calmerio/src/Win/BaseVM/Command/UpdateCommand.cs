/*
 * Command whose label is a fixed prefix plus Name, enabled while the IUpdateVM's CanUpdate returns
 * true. Executing calls Update and hands any exception to Misc.ExceptionMessageBox instead of
 * letting it propagate.
 */
using System;
using WindowsFormsToolkit.CommandManager;

using Calmerio.Helper;

namespace Calmerio.Win.BaseVM.Command {
  public class UpdateCommand : ActionCommand {

    private IUpdateVM _VM;

    public UpdateCommand(IUpdateVM vm, string Name)
      : base(
        string.Format("修改 {0}", Name),
        () => vm.CanUpdate(),
        () => { }
      ) {
      _VM = vm;
    }

    public override void Execute() {
      try {
        _VM.Update();
      } catch (Exception ex) {
        Misc.ExceptionMessageBox( ex );
      }
    }
  }
}
