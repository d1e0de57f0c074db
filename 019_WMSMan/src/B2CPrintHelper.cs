/*
 * Builds a waybill note for a ReviewModel by taking the owner's configured WayBillNote format and
 * replacing each {Name} placeholder with the value of the model member of that name. GetMapping
 * finds the placeholders, and GetB2CPrintNote looks up each member and substitutes its text. For
 * example, "Order {code}" with code "A1" becomes "Order A1".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Smart.Data.WMS;
using Calmerio.WMS.Config;
using Calmerio.Win;

namespace WMS.Man
{
    public static class B2CPrintHelper
    {
        public static string GetB2CPrintNote(this ReviewModel r)
        {
            OwnerConfig config = AppContext.Instans.Configs.GetOConfig(r.oid);
            string fmt = config.Send.B2CConfig.WayBillNote;
            string note = fmt;
            var maping = GetMapping(r, fmt).ToList();
            foreach (var item in maping)
            {
                var o = CollectionHelper.GetMemberObject(r, item.Value);
                // When the lookup returns the model itself, the placeholder is left in the note
                // unchanged.
                if (object.ReferenceEquals(o, r))
                {
                    continue;
                }
                // Replace swaps every occurrence, so a repeated placeholder is filled on its first
                // pass and later passes change nothing; a null member value becomes empty text.
                note = note.Replace(item.Key, o == null ? string.Empty : o.ToString());
            }
            return note;
        }

        private static IEnumerable<KeyValuePair<string,string>> GetMapping(ReviewModel r, string fmt)
        {
            string pattern = @"\{(\w+)\}";
            string input = fmt;
            var matchs = System.Text.RegularExpressions.Regex.Matches(input, pattern, System.Text.RegularExpressions.RegexOptions.Multiline);
            foreach (System.Text.RegularExpressions.Match item in matchs)
            {
                // Group 0 is the whole "{name}" text, which is used as the search key, and group 1
                // is the bare member name; \w+ means "{}" or "{a-b}" never match.
                var v = new KeyValuePair<string, string>(item.Groups[0].ToString(), item.Groups[1].ToString());
                yield return v;
            }
        }

    }
}
