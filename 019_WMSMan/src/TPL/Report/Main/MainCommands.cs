/*
 * Extends the standard browse commands with a separator, a retry command and a dispatch command.
 * Each is enabled and run through the matching MainVM methods.
 */
using BaseViews;
using Calmerio.Win;
using BaseViewModel;
using System.Windows.Forms;
using WindowsFormsToolkit.CommandManager;
using Calmerio.Win.BaseVM.Command;

namespace WMS.Man.TPL.Report.Main
{
    public class MainCommands : Calmerio.Win.BaseVM.Command.BrowseCommands
    {
        private MainVM _vm;

        public MainCommands(MainVM vm) : base(vm)
        {
            _vm = vm;
            this.CommandList.Add(SeparatorCommand.Instans);
            this.CommandList.Add(new cmdRetry(_vm, vm.Name));
            this.CommandList.Add(new cmdPick(_vm, vm.Name));

        }
    }

    public class cmdRetry : ActionCommand
    {
        /// <summary>
        /// The enabled state comes from CanRetry and the action from Retry, and both act on the
        /// view model's Current order.
        /// </summary>
        public cmdRetry(MainVM vm, string ReportName)
            : base("再次执行", ()=> vm.CanRetry(), () => vm.Retry())
        {
        }
    }

    public class cmdPick : ActionCommand
    {
        public cmdPick(MainVM vm, string ReportName)
            : base("下发任务", ()=> vm.CanPick(), () => vm.Pick())
        {
            // Shown as a toolbar button with image M.
            this.ButtonImage = ButtonImage.M;
            this.UIType = CommandUIType.ToolBar;
        }
    }
}
