/*
 * Command whose label is a fixed prefix plus Name, enabled while the ICreateVM's CanCreate returns
 * true. Executing calls Create and hands any exception to Misc.ExceptionMessageBox instead of
 * letting it propagate.
 */
using System;
using WindowsFormsToolkit.CommandManager;

using Calmerio.Helper;

namespace Calmerio.Win.BaseVM.Command {
  public class CreateCommand : ActionCommand {

    private ICreateVM _VM;

    public CreateCommand(ICreateVM vm, string Name)
      : base(
        string.Format("新建 {0}", Name),
        () => vm.CanCreate(),
        () => { }
      ) {
      _VM = vm;
    }

    /// <summary>
    /// The base gets an empty action, so this override does all the work.
    /// </summary>
    public override void Execute() {
      try {
        _VM.Create();
      } catch (Exception ex) {
        Misc.ExceptionMessageBox( ex );
      }
    }
  }
}
