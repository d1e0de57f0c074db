/*
 * Prints everything that belongs to one pack, and also renders QR code bitmaps. PrintData fetches
 * the pack's print data from the service and sends order pages to report printers, grouped by
 * format and printer. It then hands invoice PDF links to PdfPrintServer, and optionally prints a
 * FastReport summary page and QC pictures. PrintData calls the other print methods in that order,
 * and each of them can also be called alone.
 */
using Smart.Data.WMS;
using System;
using System.Collections.Generic;
using System.Linq;
using WMS.Man.Print;
using WMS.Man.PdfPrint;
using FastReport;
using System.Windows.Forms;
using Calmerio.WMS.Config;
using Calmerio.Model;
using System.Drawing;
using ZXing.Common;
using ZXing;


namespace WMS.Man.OrderPrint
{
    public class OrderPrintControl
    {
        public void Test()
        {
            AppContext.Instans.InitTest();
            PrintData(new OwnerConfig(), "17112700181.1");
        }

        private static string path = @"fmt\";

        public void PrintData(OwnerConfig ocfg, string pack_id)
        {
            // One service call returns the pack data. Orders and Invos are each printed only when
            // they hold at least one item, and invoices also need is_print_invo to be set.
            var print = AppContext.Instans.Call(x =>
            {
                return x.GetPrintDataByPackID(pack_id);
            });

            //開始打印單據
            if (print.Orders.Count() > 0) PrintOrder(print.Orders);

            //開始打印發票
            if (print.is_print_invo && print.Invos.Count() > 0) PrintInvo(print.Invos);

            // Summary and QC picture printing depend only on the owner configuration passed in,
            // not on whether any orders or invoices were printed.
            if (ocfg.OrderPrint.IsPrintSumPage)
            {
                PrintSum(print);
            }

            if (ocfg.QCPicPrint.IsEnabled)
            {
                Print.QCPicPrint.Instans.InvokByPack(pack_id, ocfg.QCPicPrint.PrinterName, ocfg.QCPicPrint.IgnorKey);
            }
        }

        public void PrintInvo(IEnumerable<InvoPrintPage> data)
        {
            var printName = AppContext.Instans.Configs.MatConfig.InvoPrinter;
            // If no invoice printer is configured, nothing is downloaded or printed. The exception
            // also stops the summary and QC steps that PrintData would run next.
            if (string.IsNullOrEmpty(printName)) throw new Exception("未设置发票打印机名");
            var prc2 = new PdfPrintServer();
            prc2.Print(printName, data.Select(x => x.url));
        }

        public void PrintOrder(IEnumerable<OrderPrintPage> data)
        {
            // Pages that share a format and a printer go out in one batch. For example, three
            // format A pages, two with an empty printer and one with printer P, form two groups,
            // and the empty one falls back to the configured order printer.
            foreach (var item in data.GroupBy(x => new { x.PrintFormat, x.Printer }))
            {
                var printer = item.Key.Printer;
                if (string.IsNullOrEmpty(printer))
                {
                    printer = AppContext.Instans.Configs.MatConfig.OrderPrinter;
                }
                ListPrint.Instans.SendToPrinter(item.Key.PrintFormat, printer, item);
            }
        }

        public void PrintSum(PrintDocPack pdp)
        {
            using (var report = new Report())
            {
                var list = new List<PrintDocPack>() { pdp };

                // The pack is wrapped in a one-item list registered as the rpt data source, so
                // that DocSum.frx, loaded from the relative fmt folder, can bind to it.
                report.RegisterData(list, "rpt");
                try
                {
                    report.Load(path + "DocSum.frx");
                }
                catch (Exception ex) { Calmerio.Helper.Misc.ErrrorMessageBox("打印格式文件不存在" + ex.Message); }

                // The summary goes to the invoice printer when one is set; otherwise the printer
                // stored in the report stays in effect.
                if (!string.IsNullOrEmpty(AppContext.Instans.Configs.MatConfig.InvoPrinter)) report.PrintSettings.Printer = AppContext.Instans.Configs.MatConfig.InvoPrinter;

                // Holding Shift opens the FastReport designer instead of printing; otherwise the
                // report prints without showing the print dialog.
                if (AppContext.Instans.Functions.IsShiftKeyDown) report.Design();
                else
                {
                    report.PrintSettings.ShowDialog = false;
                    report.Print();
                }
            }
        }

        /// <summary>
        /// Encodes qrstr as a QR code, crops it to its enclosing rectangle, and stretches that into
        /// a new white bitmap of the requested size. Returns null if any step throws.
        /// </summary>
        public static Bitmap GetQrImage(string qrstr, int ImageWidth = 256, int ImageHeight = 256, bool savelocal = false)
        {
            try
            {
                Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
                hints.Add(EncodeHintType.MARGIN, 1);  //设置二维码边的空度，非负数

                BitMatrix bitMatrix = new MultiFormatWriter().encode(qrstr, BarcodeFormat.QR_CODE, ImageWidth, ImageHeight, hints);

                Bitmap image = new BarcodeWriter().Write(bitMatrix);

                var dem = bitMatrix.getEnclosingRectangle();   //获取二维码实际尺寸（去掉二维码两边空白后的实际尺寸）

                Bitmap resultImage = new Bitmap(ImageWidth, ImageHeight);
                Graphics g = Graphics.FromImage(resultImage);
                //初始化定位图形
                Point[] points = new Point[3];
                // The three points give DrawImage the upper-left, upper-right and lower-left
                // corners of the destination. At 256 by 256 they are (5,5), (251,5) and (5,251),
                // so the symbol fills a 246-pixel square inside a 5-pixel white border.
                points[0] = new Point(5, 5);
                points[1] = new Point(ImageWidth - 5, 5);
                points[2] = new Point(5, ImageHeight - 5);

                g.FillRectangle(Brushes.White, new Rectangle(0, 0, ImageWidth, ImageHeight));   //把图片涂成白色。
                g.DrawImage(image, points, new Rectangle(dem[0], dem[1], dem[2], dem[3]), GraphicsUnit.Pixel); //把数据复制到新图片中
                resultImage.SetResolution(120, 120);

                // Only the uncropped encoder image is saved, named by timestamp in the application
                // folder; the returned bitmap is the cropped one.
                if (savelocal)
                {
                    var name = DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".png";
                    image.Save(string.Format(@"{0}\{1}", Application.StartupPath, name), System.Drawing.Imaging.ImageFormat.Png);  //本地保存用。
                }
                image.Dispose();
                return resultImage;
            }
            catch (Exception)
            {
                return null;
            }
        }

    }
}
