/*
 * Adds the task-management toolbar commands for MainVM to the commands that BrowseCommands already
 * provides. The constructor appends them in a fixed order: execute, separator, select all, invert
 * selection, separator, cancel, separator, manual retrieval, stock check. Each command delegates
 * its work to the view model. Execute and cancel are enabled only while the view model reports
 * selected items, and the other four are always enabled. Manual retrieval and stock check both
 * call ManualAction and differ only in the TaskType member they pass.
 */
using System.Windows.Forms;
using Calmerio.Win.BaseVM.Command;
using WindowsFormsToolkit.CommandManager;
using WMS.ASRS;

namespace WMS.Man.ASRS
{
    public class MainCommands : BrowseCommands
    {
        /// <summary>
        /// The same view model that is passed to the base class, kept as a MainVM so the actions
        /// can call its selection and task methods.
        /// </summary>
        MainVM _vm;

        public MainCommands(MainVM vm)
            : base(vm)
        {
            this._vm = vm;
            // The order of these calls sets the toolbar order; the shared separator instance
            // splits the toolbar into groups.
            base.CommandList.Add(CmdExecute);
            base.CommandList.Add(SeparatorCommand.Instans);
            base.CommandList.Add(CmdSelectAll);
            base.CommandList.Add(CmdUnSelect);
            base.CommandList.Add(SeparatorCommand.Instans);
            base.CommandList.Add(CmdCancel);
            base.CommandList.Add(SeparatorCommand.Instans);
            base.CommandList.Add(CmdManualOut);
            base.CommandList.Add(CmdCheck);
        }

        public ICommand CmdSelectAll
        {
            get
            {
                // Each read of this property creates a new ActionCommand, so the command list
                // holds the instances that were created when the constructor ran.
                return new ActionCommand("全选",
                    () => { return true; },
                    () =>
                    {
                        _vm.SelectAll();
                    });
            }
        }

        public ICommand CmdUnSelect
        {
            get
            {
                return new ActionCommand("反选",
                    () => { return true; },
                    () =>
                    {
                        _vm.UnSelect();
                    });
            }
        }

        public ICommand CmdExecute
        {
            get
            {
                // Enabled only while IsSelectItems returns true, so tasks are sent only when items
                // are selected.
                return new ActionCommand("下发任务",
                    () => { return _vm.IsSelectItems(); },
                    () =>
                    {
                        _vm.ExecuteItems();
                    });
            }
        }

        public ICommand CmdCancel
        {
            get
            {
                return new ActionCommand("取消任务",
                    () => { return _vm.IsSelectItems(); },
                    () =>
                    {
                        _vm.CancelItems();
                    });
            }
        }

        public ICommand CmdManualOut
        {
            get
            {
                return new ActionCommand("手动下架",
                    () => { return true; },
                    () =>
                    {
                        // GetHashCode turns the TaskType member into the integer that ManualAction
                        // takes.
                        _vm.ManualAction(TaskType.TheOut.GetHashCode());
                    });
            }
        }

        public ICommand CmdCheck
        {
            get
            {
                return new ActionCommand("盘点",
                    () => { return true; },
                    () =>
                    {
                        _vm.ManualAction(TaskType.TCheck.GetHashCode());
                    });
            }
        }
    }
}
