// Part of the stand-in server (see Program.cs): the records it holds in memory, seeded from its
// data file. Each record is an object of the client's own data types; a query returns the stored
// records whose fields match the query's set fields, a save adds, replaces or deletes by id.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace WmsServer
{
    public class Store
    {
        private readonly Dictionary<Type, IList> _tables = new Dictionary<Type, IList>();

        /// <summary>The account that signed in last (Sys Login): who does what the client sends.</summary>
        public Account User { get; set; }

        public List<T> All<T>()
        {
            IList t;
            if (!_tables.TryGetValue(typeof(T), out t))
                _tables[typeof(T)] = t = new List<T>();
            return (List<T>)t;
        }

        /// <summary>
        /// Reads the data file: each child of the root is one record, named after its type (looked up
        /// among the given assemblies), with one child element per field (a list field holds one
        /// element per item); namespaces are not needed.
        /// </summary>
        public void Load(string file, params Assembly[] assemblies)
        {
            var types = assemblies.SelectMany(a => a.GetTypes()).Where(t => t.IsPublic && !t.IsAbstract)
                .GroupBy(t => t.Name).ToDictionary(g => g.Key, g => g.First());
            var doc = new XmlDocument();
            doc.Load(file);
            foreach (XmlElement e in doc.DocumentElement.ChildNodes.OfType<XmlElement>())
            {
                Type type;
                if (!types.TryGetValue(e.LocalName, out type))
                    throw new InvalidDataException(string.Format("{0}: 不认识的记录类型 {1}", file, e.LocalName));
                Add(type, Read(e, type));
            }
        }

        private static object Read(XmlElement e, Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t == typeof(string)) return e.InnerText;
            if (t == typeof(byte[])) return Convert.FromBase64String(e.InnerText);
            if (t.IsEnum) return Enum.Parse(t, e.InnerText.Trim());
            if (t == typeof(DateTime)) return DateTime.Parse(e.InnerText.Trim(), System.Globalization.CultureInfo.InvariantCulture);
            if (t.IsPrimitive || t == typeof(decimal)) return Convert.ChangeType(e.InnerText.Trim(), t, System.Globalization.CultureInfo.InvariantCulture);
            var children = e.ChildNodes.OfType<XmlElement>().ToList();
            if (t.IsArray || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)))
            {
                var itemType = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
                var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
                foreach (var c in children) list.Add(Read(c, itemType));
                if (!t.IsArray) return list;
                var arr = Array.CreateInstance(itemType, list.Count);
                list.CopyTo(arr, 0);
                return arr;
            }
            object o = Activator.CreateInstance(t);
            foreach (var c in children)
            {
                var p = t.GetProperty(c.LocalName);
                if (p == null || !p.CanWrite)
                    throw new InvalidDataException(string.Format("{0} 没有字段 {1}", t.Name, c.LocalName));
                p.SetValue(o, Read(c, p.PropertyType), null);
                var spec = t.GetProperty(c.LocalName + "Specified");
                if (spec != null && spec.PropertyType == typeof(bool) && spec.CanWrite) spec.SetValue(o, true, null);
            }
            return o;
        }

        private void Add(Type type, object record)
        {
            IList t;
            if (!_tables.TryGetValue(type, out t))
                _tables[type] = t = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type));
            t.Add(record);
        }

        /// <summary>
        /// The records whose same-named fields equal each set field of the query (a string compares
        /// without case). A field counts as set when it is not null, not empty, not its type's default
        /// and, where it has an XxxSpecified flag, flagged. min_dt/max_dt bound dateField by day; key
        /// matches any of keyFields by substring.
        /// </summary>
        public IEnumerable<T> Query<T>(object query, string dateField = null, params string[] keyFields)
        {
            IEnumerable<T> rows = All<T>();
            if (query == null) return rows.ToList();
            var qt = query.GetType();
            foreach (var p in qt.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || p.GetIndexParameters().Length > 0 || p.Name.EndsWith("Specified")) continue;
                var spec = qt.GetProperty(p.Name + "Specified");
                if (spec != null && spec.PropertyType == typeof(bool) && !(bool)spec.GetValue(query, null)) continue;
                object v = p.GetValue(query, null);
                if (!IsSet(v)) continue;
                if (p.Name == "min_dt" && dateField != null)
                    rows = rows.Where(r => Date(r, dateField) >= ((DateTime)v).Date);
                else if (p.Name == "max_dt" && dateField != null)
                    rows = rows.Where(r => Date(r, dateField) < ((DateTime)v).Date.AddDays(1));
                else if (p.Name == "key" && keyFields.Length > 0)
                    rows = rows.Where(r => keyFields.Any(f => Contains(Get(r, f), (string)v)));
                else if (typeof(T).GetProperty(p.Name) != null && IsValue(p.PropertyType))
                    rows = rows.Where(r => Same(Get(r, p.Name), v));
            }
            return rows.ToList();
        }

        /// <summary>
        /// Adds the record (giving it the next id when it has none), replaces the stored one with the
        /// same id, or deletes it; returns the stored record.
        /// </summary>
        public T Save<T>(T record, bool delete = false)
        {
            var list = All<T>();
            var idp = typeof(T).GetProperty("id");
            object id = idp.GetValue(record, null);
            int index = IsSet(id) ? list.FindIndex(r => Same(idp.GetValue(r, null), id)) : -1;
            if (delete)
            {
                if (index < 0) throw new Exception("要删除的记录不存在");
                list.RemoveAt(index);
                return record;
            }
            if (index >= 0) list[index] = record;
            else
            {
                if (!IsSet(id)) idp.SetValue(record, NextId(list, idp), null);
                list.Add(record);
            }
            return record;
        }

        private static object NextId<T>(List<T> list, PropertyInfo idp)
        {
            if (idp.PropertyType == typeof(string))
                return Guid.NewGuid().ToString("N").Substring(0, 16).ToUpper();
            long max = list.Select(r => Convert.ToInt64(idp.GetValue(r, null) ?? 0)).DefaultIfEmpty(0).Max();
            var t = Nullable.GetUnderlyingType(idp.PropertyType) ?? idp.PropertyType;
            return Convert.ChangeType(max + 1, t);
        }

        public static object Get(object record, string field)
        {
            var p = record.GetType().GetProperty(field);
            return p == null ? null : p.GetValue(record, null);
        }

        private static DateTime Date(object record, string field)
        {
            var v = Get(record, field);
            return v is DateTime ? ((DateTime)v).Date : DateTime.MinValue;
        }

        private static bool IsValue(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime);
        }

        private static bool IsSet(object v)
        {
            if (v == null) return false;
            var s = v as string;
            if (s != null) return s.Length > 0;
            var t = v.GetType();
            return !t.IsValueType || !v.Equals(Activator.CreateInstance(t));
        }

        private static bool Contains(object field, string key)
        {
            var s = field as string;
            return s != null && s.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public static bool Same(object a, object b)
        {
            if (a == null || b == null) return a == null && b == null;
            var sa = a as string;
            if (sa != null) return string.Equals(sa, b as string, StringComparison.OrdinalIgnoreCase);
            if (a.GetType() == b.GetType()) return a.Equals(b);
            try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); }
            catch (Exception) { return a.Equals(b); }
        }
    }
}
