namespace GalriLix
{
    /// <summary>
    /// Raised by BaseWBPrintProvider.AfterPrint once the helper has answered for a pack (or failed):
    /// each item's printed/error/error_type then tells how that label went.
    /// </summary>
    public delegate void AfterPrintHandler(BaseWBPrintProvider srv, PrintDataPack p);
}
