// Stand-in for the Spire.Pdf library that PDFP.exe uses, which is not served on NuGet. It keeps
// only the members PDFP calls. LoadFromFile reads the file and refuses one that is not a PDF;
// PrintDocument.Print writes the printer name, the file and its page count to a text file under
// printed/ beside the program instead of sending pages to a device.
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Spire.Pdf
{
    public class PdfDocument : IDisposable
    {
        public PdfDocument()
        {
            PrintDocument = new PdfPrintDocument(this);
        }

        public string FileName { get; private set; }
        public int PageCount { get; private set; }
        public PdfPrintDocument PrintDocument { get; private set; }

        public void LoadFromFile(string fileName)
        {
            byte[] data = File.ReadAllBytes(fileName.Replace('\\', Path.DirectorySeparatorChar));
            string text = Encoding.ASCII.GetString(data);
            if (!text.StartsWith("%PDF-"))
                throw new InvalidDataException(string.Format("{0} 不是PDF文件", fileName));
            FileName = fileName;
            PageCount = Regex.Matches(text, @"/Type\s*/Page(?!s)").Count;
        }

        public void Dispose()
        {
        }
    }

    public class PdfPrintDocument
    {
        private readonly PdfDocument _doc;

        internal PdfPrintDocument(PdfDocument doc)
        {
            _doc = doc;
            PrinterSettings = new PdfPrinterSettings();
        }

        public PdfPrinterSettings PrinterSettings { get; private set; }

        public void Print()
        {
            if (_doc.FileName == null) throw new InvalidOperationException("没有加载PDF文件");
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed");
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, string.Format("{0:yyyyMMddHHmmssfff}-{1}.txt", DateTime.Now, Path.GetFileNameWithoutExtension(_doc.FileName.Replace('\\', '/'))));
            File.WriteAllText(file, string.Format("printer: {0}\r\nfile: {1}\r\npages: {2}\r\n", PrinterSettings.PrinterName, _doc.FileName, _doc.PageCount), Encoding.UTF8);
        }
    }

    public class PdfPrinterSettings
    {
        public string PrinterName { get; set; }
    }
}
