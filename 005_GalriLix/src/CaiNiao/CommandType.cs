/*
 * Lists the command names of the print service protocol, matching cmd strings such as "print".
 */
namespace GalriLix.CaiNiao
{
    public enum CommandType
    {
        getPrinters,
        print,
        preview,
        closePreview,
        pausePrint,
        resumePrint,
        cancelPrint,
        getTaskStatus,
        getPrinterStatus,
        getPrintResult,
        startPrintService,
        shutDownPrintService,
        checkUpgrader
    }
}
