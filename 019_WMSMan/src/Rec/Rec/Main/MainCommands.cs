/*
 * Builds the receipt-order command set: printing of the order from the view model under a report
 * name fetched when it runs, Excel export of its grid, a separator, and a custom-report command
 * that is given the command list itself.
 */
using System;
using Smart.Data.WMS;
using Calmerio.Win.BaseVM.Command;
using Smart.Data.ViewModel;
using Calmerio.Tools.ViewModel.Commands;

namespace WMS.Man.Rec.Rec.Main
{
    public class MainCommands : AbstractCommands
    {
        MainVM _vm;
        public MainCommands(MainVM vm)
        {
            _vm = vm;
            CommandList.Add(new PrintCommand<RecOrder>(() => vm.PrintOrder(), () => vm.PrintReportName()));
            CommandList.Add(new ExcelCommand(_vm.GetGridView, "入库订单"));
            CommandList.Add(SeparatorCommand.Instans);
            var addCmd = new AddCustReportCommand(AppContext.Instans.Functions, vm.Name, CommandList, vm);
            CommandList.Add(addCmd);
        }
    }
}
