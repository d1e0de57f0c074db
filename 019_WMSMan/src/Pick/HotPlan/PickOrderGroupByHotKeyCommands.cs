/*
 * Adds one button command to the base browse commands; it asks the view-model to create a hot-item
 * plan from the selected summary row.
 */
using WindowsFormsToolkit.CommandManager;
using Calmerio.Win.BaseVM.Command;
using Smart.Data.WMS;
using Smart.Data.ViewModel;

namespace WMS.Man.Pick.HotPlan
{
    public class PickOrderGroupByHotKeyCommands : BrowseCommands
    {
        PickOrderGroupByHotKeyVM _vm;
        public PickOrderGroupByHotKeyCommands(PickOrderGroupByHotKeyVM vm)
            : base(vm)
        {
            _vm = vm;
            // Registered once here; reading CmdAdd again builds a new, separate command object.
            CommandList.Add(CmdAdd);
        }

        public ICommand CmdAdd
        {
            get
            {
                // Enabled only while a row is selected, which CreatePlan relies on when it reads
                // CurrentItem.
                ActionCommand ac = new ActionCommand("生成计划", () => _vm.CurrentItem != null, () =>
                {
                    _vm.CreatePlan();
                });
                ac.UIType = CommandUIType.OnlyButton;

                return ac;
            }
        }
    }
}
