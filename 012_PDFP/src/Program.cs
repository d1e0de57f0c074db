/*
 * Prints PDFs from the command line: the first argument names the printer and every later argument
 * is a PDF path, each loaded into one reused PdfDocument and printed there.
 */
using System;
using Spire.Pdf;
using System.Windows.Forms;
namespace PDFP
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args == null)
            {
                return;
            }
            int i = 0;
            string printerName = string.Empty;
            using (PdfDocument doc = new PdfDocument())
            {
                foreach (string temp in args)
                {
                    
                    // The counter only singles out the first argument; with one argument nothing
                    // is printed.
                    i += 1;
                    if (i == 1)
                    {
                        printerName = temp;
                        continue;
                    }
                    try
                    {
                        doc.LoadFromFile(temp);
                        var pd = doc.PrintDocument;
                        pd.PrinterSettings.PrinterName = printerName;
                        pd.Print();
                    }
                    catch (Exception e)
                    {
                       
                        // A failed file shows a message box titled with its path, and the loop
                        // goes on.
                        MessageBox.Show(e.Message, "当前文件" + temp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        continue;
                    }
                }
              
            }
            Console.WriteLine("打印完成");
        }
    }
}
