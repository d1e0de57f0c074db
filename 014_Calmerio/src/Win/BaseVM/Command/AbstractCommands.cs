/*
 * Base for command sets: holds a command list, created empty, that subclasses fill in their
 * constructors.
 */
using System.Collections.Generic;
using WindowsFormsToolkit.CommandManager;

namespace Calmerio.Win.BaseVM.Command {
  public class AbstractCommands {
    public AbstractCommands() {
      CommandList = new List<ICommand>();
    }

    public List<ICommand> CommandList { get; private set;}
  }
}
