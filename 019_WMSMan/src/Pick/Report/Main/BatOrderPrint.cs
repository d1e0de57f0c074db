/*
 * Wraps MainVM's batch printing as a command, enabled by CanBatPrint and running BatPrint.
 */
namespace WMS.Man.Pick.Report.Main
{
    public class BatOrderPrint : WindowsFormsToolkit.CommandManager.ActionCommand
    {
        public BatOrderPrint(MainVM vm, string ReportName)
            : base("批量打印", vm.CanBatPrint, vm.BatPrint)
        {}

    }
}
