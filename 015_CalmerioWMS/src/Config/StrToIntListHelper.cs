/*
 * Lazily parses comma-separated integers, yielding nothing for null or empty text and throwing at
 * the first item that is not an integer.
 */
using System.Collections.Generic;

namespace Calmerio.WMS.Config
{

    using System;
    public static class StrToIntListHelper
    {

        public static IEnumerable<int> GetInts(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                var items = value.Split(',');
                foreach (var item in items)
                {
                    int v = 0;
                    if (!int.TryParse(item, out v))
                    {
                        // Thrown during enumeration, after earlier values have been yielded;
                        // RtpConfig relies on this to reject bad text.
                        throw new Exception("输入问题");
                    }
                    yield return v;
                }
            }
        }
    }
}
