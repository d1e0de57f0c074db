/*
 * Copies property values between objects by reflection and pairs two sequences by position.
 * CreateFrom builds a new instance and fills it through Assign. Assign copies only value-type and
 * string properties and then raises a change notification on the target. GetPairs walks both
 * sequences together and stops at the shorter one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Calmerio.Helper
{
    public static class Objects
    {
        /// <summary>
        /// 所有值类型和string类型的属性赋值
        /// </summary>
        public static void Assign<T>(this T s, T d) where T : class
        {
            // typeof(T) is the compile-time type, so properties that exist only on a derived
            // runtime type are not copied.
            IEnumerable<PropertyInfo> ps = typeof(T).GetProperties().Where(x => x.CanWrite);
            foreach (PropertyInfo p in ps)
            {
                // Other reference-type properties, such as lists or nested objects, are left
                // untouched on the target.
                if (p.PropertyType.IsValueType || p.PropertyType == typeof(string))
                {
                    if (p.Name == "ver_ts")
                        continue;
                    object value = p.GetValue(s, null);
                    p.SetValue(d, value, null);
                }
            }
            // The notification is raised once, after every property has been set.
            IRaisePropertyChanged r = d as IRaisePropertyChanged;
            if (r != null)
                r.RaisePropertyChanged();
        }

        public static T CreateFrom<T>(this T s) where T : class,new()
        {
            // The new() constraint requires a parameterless constructor.
            T n = new T();
            s.Assign<T>(n);
            return n;
        }

        /// <summary>
        /// 试验 有问题 无法达到修改为null 但视图无反映的效果
        /// </summary>
        public static void Assign2<T, T1>(T s, T1 d) where T : class where T1 : class
        {
            IEnumerable<PropertyInfo> pss = typeof(T).GetProperties().Where(x => x.CanWrite);
            IEnumerable<PropertyInfo> pds = typeof(T1).GetProperties().Where(x => x.CanWrite);

            // Properties are matched by exact name; a property found in only one of the two types
            // is ignored.
            var ps = from ps0 in pss
                     join pd0 in pds on
                     ps0.Name equals pd0.Name
                     select new { ps = ps0, pd = pd0 };
            foreach (var p in ps)
            {
                object value = p.ps.GetValue(s, null);
                p.pd.SetValue(d, value, null);
            }
        }

        /// <summary>
        /// 按顺序将两个序列逐项配对
        /// </summary>
        public static IEnumerable<KeyValuePair<TD, TS>> GetPairs<TD, TS>(IEnumerable<TD> DstItems, IEnumerable<TS> SrcItems)
        {
            IEnumerator<TD> rdst = DstItems.GetEnumerator();
            // An empty destination yields nothing and leaves the source unread.
            if (!rdst.MoveNext())
                yield break;
            foreach (var rsrc in SrcItems)
            {
                yield return new KeyValuePair<TD, TS>(rdst.Current, rsrc);
                // With two destination items and three source items, two pairs are yielded and the
                // third source item is never read.
                if (!rdst.MoveNext())
                    yield break;
            }
        }
    }
}
