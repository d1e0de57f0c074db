/*
 * Extension helpers that lazily split a comma-separated string into strict integers or raw
 * strings; null or empty input yields nothing.
 */
using System;
using System.Collections.Generic;

namespace Calmerio.WMS.Config
{
    public static class ConfigExt
    {
        public static IEnumerable<int> GetIntList(this string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                var items = value.Split(',');
                foreach (var item in items)
                {
                    int v = 0;
                    // Unlike BaseConfig.GetInts this throws on a bad item, but only when
                    // enumeration reaches it: "3,a" yields 3, then throws.
                    if (!int.TryParse(item, out v))
                    {
                        throw new Exception("输入问题");
                    }
                    yield return v;
                }
            }
        }
        /// <summary>
        /// Items are not trimmed, so "a, b" yields "a" and " b".
        /// </summary>
        public static IEnumerable<string> GetStrList(this string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                var items = value.Split(',');
                foreach (var item in items)
                {
                    yield return item;
                }
            }
        }
    }
}
