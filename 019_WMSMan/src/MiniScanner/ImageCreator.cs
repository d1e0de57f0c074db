/*
 * Builds a QR code image from a key and a numeric id, and notifies bound views to re-read the
 * image whenever the id changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using WMS.Man.OrderPrint;

namespace WMS.Man.MiniScanner
{
    public class ImageCreator : INotifyPropertyChanged
    {
        private string _key;
        public static string UserKey = "USER+ID";
        public static string StationKey = "STATION+TYPE";
        int _Id;
        public ImageCreator(string Key)
        {
            _key=Key;
        }

        public Image Image
        {
            // The image is regenerated on each read, at 256 by 256; an Id of 0 gives no image.
            get { return Id==0?null:OrderPrintControl.GetQrImage(ImageText(), 256, 256, false); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public int Id
        {
            get { return _Id;}
            set{ _Id = value;
            // Raising "Image" rather than "Id" makes bindings fetch the new QR code.
            NotifyPropertyChang("Image");
            }
        }

        private void NotifyPropertyChang(string p)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(p));
            }
        }

        public string ImageText()
        {
            // For example, key "USER+ID" with Id 7 gives "AT+USER+ID+7".
            return String.Format("AT+{0}+{1}", _key, Id);
        }
    }
}
