/*
 * Renders a string as a QR code bitmap with ZXing and GDI+, cropped to the code's own area and
 * redrawn with a white border.
 */
using System.Collections.Generic;
using ZXing.Common;
using ZXing;
using ZXing.QrCode;
using System.Drawing;
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Smart.Data.WMS.Helper
{
    public static class StringHelper
    {
        /// <summary>
        /// The string is encoded with a one-module margin. The code's enclosing rectangle (left,
        /// top, width, height) is then cropped out. The three destination points map its corners to
        /// the upper-left, upper-right and lower-left, leaving a 5-pixel white border. At 256x256
        /// the code fills 246x246 pixels from (5,5). When savelocal is set, the uncropped image is
        /// saved as a timestamped PNG in the startup folder. The caller owns the returned bitmap.
        /// Any exception yields null.
        /// </summary>
        public static Bitmap GetQrImage(this string qrstr, int ImageWidth = 256, int ImageHeight = 256, bool savelocal = false)
        {
            try
            {
                Dictionary<EncodeHintType, object> hint = new Dictionary<EncodeHintType, object>();
                hint.Add(EncodeHintType.MARGIN, 1);
                BitMatrix bm = new MultiFormatWriter().encode(qrstr, BarcodeFormat.QR_CODE, ImageWidth, ImageHeight, hint);
                Bitmap bmap0 = new BarcodeWriter().Write(bm);
                int[] re = bm.getEnclosingRectangle();
                Bitmap bmap = new Bitmap(ImageWidth, ImageHeight);
                Graphics g1 = Graphics.FromImage(bmap);
                Point[] destParaUpdate = new Point[3];
                destParaUpdate[0] = new Point(5, 5);
                destParaUpdate[1] = new Point(ImageWidth - 5, 5);
                destParaUpdate[2] = new Point(5, ImageHeight - 5);
                g1.FillRectangle(Brushes.White, new Rectangle(0, 0, ImageWidth, ImageHeight));
                g1.DrawImage(bmap0, destParaUpdate, new Rectangle(re[0], re[1], re[2], re[3]), GraphicsUnit.Pixel);
                bmap.SetResolution(120, 120);
                if (savelocal)
                {
                    String fname = DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".png";
                    bmap0.Save(string.Format(@"{0}\{1}", Application.StartupPath, fname), ImageFormat.Png);
                }
                bmap0.Dispose();
                return bmap;
            }
            catch (System.Exception)
            {
                return null;
            }
        }
    }
}
