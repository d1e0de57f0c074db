/*
 * Contract for an object with a settable file name and printer name.
 */
namespace Calmerio.WMS.Config
{
    public interface IListPrintGroup
    {
        string FileName { get; set; }
        string PrinterName { get; set; }
    }
}
