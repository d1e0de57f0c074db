/*
 * Holds two text utilities. StringHelper removes control characters from a string. AddressHelper
 * splits a Chinese postal address with one regular expression into province, city, county and
 * remaining parts. Convert then joins the non-empty parts with spaces, in the order of the
 * AddressKeys enum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Calmerio.Helper
{
    public static class StringHelper
    {
        public static string ReplaceLowOrderASCIICharacters(this string tmp)
        {
            StringBuilder sb = new StringBuilder();

            foreach (char c in tmp)
            {
                int asciiCode = (int)c;
                // Tab (9), line feed (10) and carriage return (13) are kept; every other code
                // below 32 is dropped.
                if ((asciiCode >= 0 && asciiCode <= 8) ||
                        (asciiCode >= 11 && asciiCode <= 12) ||
                            (asciiCode >= 14 && asciiCode < 32))
                {
                    continue;
                }
                sb.Append(c);
            }
            return sb.ToString();
        }
    }

    public class AddressHelper
    {
        public static void Test()
        {
            string address = "山西省临汾市洪洞县大槐树镇庄园村                                                                    ";
            string value = Convert(address);

            Console.WriteLine(value.ToString());
        }

        public static string Convert(string address)
        {
            StringBuilder sb = new StringBuilder();
            // Split returns an empty dictionary when the pattern does not match, and then the
            // input is returned unchanged.
            var addresses = Split(address);
            if (addresses.Count > 0)
            {
                // Sorting by the enum puts the parts in Province, City, County, Village order.
                foreach (var addr in addresses.OrderBy(x => x.Key))
                {
                    var item = addr.Value;
                    if (!string.IsNullOrEmpty(item))
                    {
                        // When the province is matched by one of the bare municipality names, the
                        // city group can be just "市". Printing the province before it restores the
                        // full city name.
                        if (addr.Key == AddressKeys.City && addr.Value == "市")
                        {
                            // Indexing Province directly is possible because Split always adds all
                            // four keys together.
                            item = string.Format("{0}{1}", addresses[AddressKeys.Province], item);
                        }
                        // Each part is followed by a space, so a converted address ends with a
                        // trailing space.
                        sb.AppendFormat("{0} ", item);
                    }
                }
                return sb.ToString();
            }
            return address;
        }
        public static Dictionary<AddressKeys, string> Split(string address)
        {
            // The county group is optional and the village group takes the rest of the text,
            // including trailing spaces. The alternatives are tried left to right, with lazy
            // quantifiers, so the first suffix that lets the whole pattern match wins.
            Regex reg = new Regex(@"(?<province>[^省]+自治区|.*?省|.*?行政区|.*?市|上海|北京|天津|重庆)(?<city>[^市]+自治州|.*?地区|.*?行政单位|.+盟|市辖区|.*?市|.*?县)(?<county>[^县]+县|[^区]+区|.+市|.+旗|.+海域|.+岛)?(?<village>.*)");
            Match m = reg.Match(address);
            Dictionary<AddressKeys, string> keys = new Dictionary<AddressKeys, string>();
            if (m.Success)
            {
                // A group that did not take part in the match has an empty Value, which Convert
                // then skips.
                keys.Add(AddressKeys.Province, m.Groups[AddressHelper.Keys.Province].Value);
                keys.Add(AddressKeys.City, m.Groups[AddressHelper.Keys.City].Value);
                keys.Add(AddressKeys.County, m.Groups[AddressHelper.Keys.County].Value);
                keys.Add(AddressKeys.Village, m.Groups[AddressHelper.Keys.Village].Value);
            }
            return keys;
        }
        private static class Keys
        {
            public static string Province = "province";
            public static string City = "city";
            public static string County = "county";
            public static string Town = "town";
            public static string Village = "village";
        }

        public enum AddressKeys
        {
            Province = 0,
            City,
            County,
            Town,
            Village,
        }
    }
}
