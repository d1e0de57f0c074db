/*
 * Fills ReviewModel.CodesString once, listing the sorted codes with blanks skipped and each code
 * followed by a comma.
 */
using System;
using System.Linq;
using System.Text;

using Calmerio.WMS.Config;
using Smart.Data.WMS;

namespace WMS.Man
{
    public static class Helpers
    {
        public static void UpdateCodes(this ReviewModel task)
        {
            // An existing non-empty string is kept, so later changes to codes are not reflected.
            if (!string.IsNullOrEmpty(task.CodesString))
                return;
            var sb = new StringBuilder();
            foreach (var item in task.codes.OrderBy(x => x))
            {
                if(string.IsNullOrEmpty(item))
                    continue;
                if (item.Length >= AppContext.Instans.Configs.System.Review.BillCodeLength)
                {
                    // Keeps the last BillCodeLength characters. With a length of 4, codes
                    // "ABC12345" and "12" give "12,2345,", and shorter codes stay whole.
                    var scode = item.Substring(item.Length - AppContext.Instans.Configs.System.Review.BillCodeLength, AppContext.Instans.Configs.System.Review.BillCodeLength);
                    sb.Append(string.Format("{0},", scode));
                }
                else
                    sb.Append(string.Format("{0},", item));
            }
            task.CodesString = sb.ToString();
        }
    }
}
