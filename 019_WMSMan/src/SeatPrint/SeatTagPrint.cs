/*
 * Asks for a seat prefix, fetches the matching SeatTag records from the service, then prints them
 * with a FastReport template or opens that template in the designer. A leading D selects design
 * mode and is stripped from the prefix. An F after that selects the fuzzy template and stays in
 * the prefix sent to the service.
 */
using FastReport;
using Calmerio.Helper;
using Calmerio.Win;
using Smart.Data.WMS;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WMS.Man.SeatPrint
{
    public class SeatTagPrint
    {
        /// <summary>
        /// 打印货位
        /// </summary>
        public static void TagPrint()
        {
            bool isd = false;
            bool isfuzzy = false;

            string seatfix = InputTextMessageBox.ShowDialog("输入货位前缀前缀，输入D+货位可进行打印设计，模糊位在前缀前加F", "");
            if (string.IsNullOrEmpty(seatfix)) return;

            // D is checked before F, so input DF01 becomes the prefix F01, with design mode and
            // the fuzzy template.
            if (seatfix.StartsWith("d") || seatfix.StartsWith("D"))
            {
                seatfix = seatfix.Substring(1);
                isd = true;
            }
            // After D is stripped, input of just D leaves an empty prefix, which this emptiness
            // check guards.
            if (!string.IsNullOrEmpty(seatfix) && (seatfix.StartsWith("f") || seatfix.StartsWith("F")))
            {
                isfuzzy = true;
            }
            SeatTag[] items = AppContext.Instans.Call<SeatTag[]>(srv => srv.GetPrintSeats(seatfix));
            if (items.Count() == 0)
            {
                Misc.InfoMessageBox("未找到相关货位信息");
                return;
            }
            // Only printing asks for confirmation with the count; design mode opens the designer
            // directly.
            if (!isd) if (!Misc.ComfirmMessage(string.Format("即将开始打印标签，总数:{0}", items.Count()))) return;
            PrintTag(items, isd, isfuzzy);
        }

        /// <summary>
        /// 打印
        /// </summary>   
        private static void PrintTag(IEnumerable<SeatTag> items, bool isd, bool isfuzzy)
        {
            using (Report report = new Report())
            {
                try
                {
                    string frxFile = isfuzzy ? "SeatTagF.frx" : "SeatTag.frx";
                    report.Load(frxFile);
                    // The loaded template refers to this data by the name SeatTag.
                    report.RegisterData(items, "SeatTag");
                    if (isd) report.Design();
                    else report.Print();
                }
                catch (Exception ex)
                {
                    // Errors from loading, designing or printing are shown to the user rather than
                    // rethrown.
                    Misc.ExceptionMessageBox(ex);
                }
            }
        }
    }
}
