/*
 * Single shared command labelled "-", always enabled and doing nothing. Because the constructor is
 * private, Instans is its only instance.
 */
using WindowsFormsToolkit.CommandManager;

namespace Calmerio.Win.BaseVM.Command {
  public class SeparatorCommand : ActionCommand {
    private static SeparatorCommand _SeparatorCommand = new SeparatorCommand();
    public static SeparatorCommand Instans { get { return _SeparatorCommand; } }

    private SeparatorCommand()
      : base("-",
        () => true,
        () => { }
      ) {
    }
  }
}
