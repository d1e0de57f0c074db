/*
 * Adds two button commands for a group of orders in a hot-item plan: one creates a wave task and
 * one removes the group from the plan. Both are enabled only when a row is selected and that row's
 * status is OrderStatus.编辑. Each then delegates to the matching view-model method.
 */
using System.Collections.Generic;
using WindowsFormsToolkit.CommandManager;
using Calmerio.Win.BaseVM.Command;
using Smart.Data.WMS;
using Calmerio.Model;

namespace WMS.Man.Pick.HotPlan
{
    public class PickOrderGroupByLineHotPlanCommands : BrowseCommands
    {
        PickOrderGroupByLineHotPlanVM _vm;
        public PickOrderGroupByLineHotPlanCommands(PickOrderGroupByLineHotPlanVM vm) 
            : base(vm)
        {
            _vm = vm;
            // The order of these two calls sets the order of the buttons in the command list.
            CommandList.Add(CmdCreatePTask);
            CommandList.Add(CmdRemoveFromPlan);
        }

        public ICommand CmdCreatePTask
        {
            get
            {
                // A null row is checked before GetStatus, so an empty selection disables the
                // button rather than throwing. Rows in any other status stay locked.
                ActionCommand ac = new ActionCommand("生成波次", () => _vm.CurrentItem != null && _vm.CurrentItem.GetStatus() == OrderStatus.编辑, () =>
                {
                    _vm.CreatePTask();
                });
                ac.UIType = CommandUIType.OnlyButton;
                ac.ButtonImage = ButtonImage.Handdle;
                return ac;
            }
        }

        public ICommand CmdRemoveFromPlan
        {
            get
            {
                // Uses the same condition as wave creation, so a group can be removed only while
                // it is still in 编辑 status.
                ActionCommand ac = new ActionCommand("移除", () => _vm.CurrentItem != null && _vm.CurrentItem.GetStatus() == OrderStatus.编辑, () =>
                {
                    _vm.Remove();
                });
                ac.UIType = CommandUIType.OnlyButton;
                ac.ButtonImage = ButtonImage.Back;
                return ac;
            }
        }
    }
}
