/*
 * Prints each item of a pack by loading its print_data as document text into its own WebBrowser
 * and printing once that document has loaded. Before that, it makes the pack's printer the Windows
 * default, which WebBrowser.Print uses. The completion handler marks the item printed, and once
 * every item of the pack is marked, the pack is flagged and reported through NotifyAfterPrint.
 * Holding Left Ctrl as a document finishes loading opens a print preview instead. Browsers that
 * printed are kept until Close disposes them. LocalPrinter reads and sets the default printer and
 * lists installed printers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Printing;

namespace GalriLix.KDN
{
    public class KDNProvider : BaseWBPrintProvider
    {
        /// <summary>
        /// One delegate instance, attached to every browser this provider creates.
        /// </summary>
        private WebBrowserDocumentCompletedEventHandler DocCompleted;
        private readonly List<WebBrowser> printingBrowsers = new List<WebBrowser>();
        public KDNProvider()
        {
            this.DocCompleted = new WebBrowserDocumentCompletedEventHandler(webBrowserForPrinting_DocumentCompleted);
        }

        protected override void DoPrint(PrintDataPack p)
        {
            // Changes the system-wide default printer, and is skipped when the pack's printer is
            // already the default.
            if (LocalPrinter.DefaultPrinter() != p.Printer) LocalPrinter.SetDefaultPrinter(p.Printer);
            foreach (PrintData res in p.Items)
                Print(p, res);
        }

        private void Print(PrintDataPack p, PrintData res)
        {
            // Loading is asynchronous, so printing happens in DocumentCompleted, which finds the
            // pack and item through Tag.
            WebBrowser wb = new WebBrowser();
            wb.DocumentCompleted += this.DocCompleted;
            wb.DocumentText = res.print_data;
            wb.Tag = new CurrentPrintData()
            {
                Pack = p,
                Item = res
            };
        }
        private void webBrowserForPrinting_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            WebBrowser wb = (WebBrowser)sender;

            // In preview the item is not marked printed, and the browser is disposed after the
            // dialog call.
            if (GetKeyState(Keys.LControlKey))
                wb.ShowPrintPreviewDialog();
            else{
                wb.Print();
                CurrentPrintData cpd = wb.Tag as CurrentPrintData;
                AfterPrinted(cpd);
                // Kept alive until close so the spooling print job is not cut short.
                printingBrowsers.Add(wb);
                return;
            }

            wb.Dispose();
        }

        private void AfterPrinted(CurrentPrintData cpd)
        {
            cpd.Item.printed = true;
            cpd.Item.printed_at = DateTime.Now;
            // With three items, the first two completions only mark their own items; the third
            // makes IsComplted true and finishes the pack.
            if (IsComplted(cpd.Pack))
            {
                cpd.Pack.IsPrinted = true;
                this.NotifyAfterPrint(this, cpd.Pack);
            }
        }
        private bool IsComplted(PrintDataPack p)
        {
            foreach (PrintData item in p.Items)
            {
                if (!item.printed) return false;
            }
            // An empty Items list counts as complete.
            return true;
        }
        [DllImport("user32.dll", EntryPoint = "GetKeyState")]
        public static extern int GetKeyState(int nVirtKey);
        /// <summary>
        /// 读取按键状态 
        /// </summary>
        /// <param name="keys">按键</param>
        /// <returns></returns>
        public bool GetKeyState(Keys keys)
        {
            // The high bit of GetKeyState's result is set while the key is held down.
            return ((GetKeyState((int)keys) & 0x8000) != 0) ? true : false;
        }

        public class CurrentPrintData
        {
            public PrintDataPack Pack { get; set; }
            public PrintData Item { get; set; }
        }

        protected override void DoClose()
        {
            foreach (WebBrowser b in printingBrowsers)
                b.Dispose();
            // Cleared after disposing so a second Close does not dispose the same browsers again.
            printingBrowsers.Clear();
        }
    }

    /// <summary>
    /// WinAPI静态类
    /// </summary>
    public class LocalPrinter
    {
        /// <summary>
        /// 设置默认打印机
        /// </summary>
        /// <param name="Name">打印机名称</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("winspool.drv")]
        public static extern bool SetDefaultPrinter(string Name);
        /// <summary>
        /// 取本地默认打印机
        /// </summary>
        /// <returns></returns>
        public static string DefaultPrinter()
        {
            return fPrintDocument.PrinterSettings.PrinterName;
        }
        /// <summary>
        /// 静态方法，可直接根据此方法获取本地所有打印机
        /// </summary>
        /// <returns></returns>
        public static List<string> GetLocalPrinters()
        {
            List<string> All = new List<string>();
            // The default printer is listed first, and installed printers already in the list are
            // skipped, so no name appears twice.
            All.Add(LocalPrinter.DefaultPrinter());
            foreach (string LclPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                if (!All.Contains(LclPrinter))
                {
                    All.Add(LclPrinter);
                }
            }
            return All;
        }

        private static PrintDocument fPrintDocument = new PrintDocument();
    }
}
