/*
 * Prints check-report pictures through the common print tool, selecting them either by review id
 * or by pack id. Both lookups pass an ignore key to the service query. Each entry point fetches
 * the pictures and skips printing when none come back. Otherwise it maps the configured printer to
 * a local name and sends all the pictures as one job under a fixed title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Smart.Data.WMS;
using Calmerio.Tools.CommPrint;
namespace WMS.Man.Print
{
    public class QCPicPrint
    {
        private QCPicPrint()
        {
        }

        private static QCPicPrint _QCPicPrint = new QCPicPrint();
        public static QCPicPrint Instans
        {
            get { return _QCPicPrint; }
        }
        #region QCPicPrint Function
        public void Invok(string review_id, string printer, string ignor_key)
        {
            var items = GetData(review_id, ignor_key);
            if(items.Count() >0 )
            {
                string pname = AppContext.Instans.Functions.GetLocalPrinterName(printer);
                Calmerio.Tools.CommPrint.Print.Instans.SendToPrinter<CheckPicFile>(items, "药检报告图片", pname);
            }
        }

        public void InvokByPack(string pack_id, string printer,string key)
        {
            var items = GetDataPack(pack_id,key);
            if (items.Count() > 0)
            {
                string pname = AppContext.Instans.Functions.GetLocalPrinterName(printer);
                Calmerio.Tools.CommPrint.Print.Instans.SendToPrinter<CheckPicFile>(items, "药检报告图片", pname);
            }

        }
        private IEnumerable<CheckPicFile> GetDataPack(string pack_id, string key)
        {
           return AppContext.Instans.Call<CheckPicFile[]>(s=>
                {
                    // Only pack_id is set here, while GetData sets review_id; both go through the
                    // same service query.
                    return s.GetCheckPicFileItems(new CheckPicFileQuery() { pack_id = pack_id, ignor_key = key });
                });
        }
        private IEnumerable<CheckPicFile> GetData(string review_id,string key)
        {
           return AppContext.Instans.Call<CheckPicFile[]>(s=>
                {
                    return s.GetCheckPicFileItems(new CheckPicFileQuery() { review_id = review_id, ignor_key = key });
                
                });
        
        }
        #endregion
    }
}
