/*
 * Fetches FDA drug codes by stock from the WMS service, wraps each in FDADrugQty with its code,
 * and takes at most the first with a PackQty above one.
 */
using System.Linq;
using Smart.Data.WMS;
using System.IO;
using System.Xml.Serialization;
namespace Smart.Data
{
    public class TestWMS
    {
        public void GetFDADrugCodes()
        {
            WSHelper.SetUrl("http://localhost:11086/");
            WMS.Service srv = WSHelper.Create<WMS.Service>();

            var drugs = srv.GetFDADrugCodesByStock(null, true);
            var q = drugs.Select(x => new FDADrugQty(x.code, x)).ToList();
            var q1 = q.Where(x => x.PackQty > 1).Take(1);
            foreach (var qq in q1)
            {
            }
        }
    }
}
