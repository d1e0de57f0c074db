/*
 * Exposes MainVM's print-current action as a command enabled by CanPrintCurrent.
 */
using WindowsFormsToolkit.CommandManager;

namespace WMS.Man.Pick.Report.Main
{
    public class OrderPrint : ActionCommand
    {
        public OrderPrint(MainVM vm, string ReportName)
            : base ("打印当前", vm.CanPrintCurrent, vm.PrintCurrent)
        {}

    }
}
