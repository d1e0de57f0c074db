/*
 * Converts between a packed ext_id and bool flags. FromExt unpacks through the setters from
 * InvExtDefine.GetAllItems, and FromExts repeats that for each item. ToExt packs the flags by
 * reflecting over the InvExtValue tags on IInvExt's properties.
 */
using System.Collections.Generic;

namespace WMS.Inv.InvExt
{
    public static class IInvExtHelp
    {
        public static void FromExt<T>(T t) where T : IInvExt
        {
            foreach (var p in InvExtDefine.GetAllItems<T>(t))
            {
                // A flag is true only when every bit of its key is set. With ext_id 66 (64|2),
                // is_dc and is_gift become true and each other listed flag is set false.
                if ((t.ext_id & p.Key) == p.Key) p.Value(true);
                else p.Value(false);
            }
        }

        public static void FromExts<T>(this IEnumerable<T> items) where T : IInvExt
        {
            foreach (var t in items)
            {
                FromExt(t);
            }
        }

        public static int ToExt<T>(T t) where T : IInvExt
        {
            int res = 0;
            var attrType = typeof(InvExtValue);
            foreach (var p in typeof(IInvExt).GetProperties())
            {
                // The as bool? cast gives null for the int ext_id, so only true bool properties
                // add bits. With is_gift and is_cm true, the result is 2|1024 = 1026.
                if (p.GetValue(t, null) as bool? == true)
                {
                    var o = p.GetCustomAttributes(attrType, false);
                    foreach (var obj in o)
                    {
                        var p2 = obj as InvExtValue;
                        res |= p2.Value;
                    }
                }
            }
            return res;
        }
    }
}
