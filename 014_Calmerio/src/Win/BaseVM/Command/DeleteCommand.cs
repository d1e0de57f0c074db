/*
 * Command whose label is a fixed prefix plus Name, enabled while the IDeleteVM's CanDelete returns
 * true. Executing calls Delete and hands any exception to Misc.ExceptionMessageBox instead of
 * letting it propagate.
 */
using System;
using WindowsFormsToolkit.CommandManager;

using Calmerio.Helper;

namespace Calmerio.Win.BaseVM.Command {
  public class DeleteCommand : ActionCommand {

    private IDeleteVM _VM;

    public DeleteCommand(IDeleteVM vm, string Name)
      : base(
        string.Format("删除 {0}", Name),
        () => vm.CanDelete(),
        () => { }
      ) {
      _VM = vm;
    }

    public override void Execute() {
      try {
        _VM.Delete();
      } catch (Exception ex) {
        Misc.ExceptionMessageBox( ex );
      }
    }
  }
}
