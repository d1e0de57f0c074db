using Calmerio.Win.BaseVM.Command;

namespace WMS.Man.Pick.Report.Main
{
    /// <summary>
    /// The outbound order report's tool strip: the browse commands (refresh), then printing the
    /// current order and batch printing the orders not yet printed.
    /// </summary>
    public class MainCommands : BrowseCommands
    {
        public MainCommands(MainVM vm)
            : base(vm)
        {
            this.CommandList.Add(SeparatorCommand.Instans);
            this.CommandList.Add(new OrderPrint(vm, vm.Name));
            this.CommandList.Add(new BatOrderPrint(vm, vm.Name));
        }
    }
}
