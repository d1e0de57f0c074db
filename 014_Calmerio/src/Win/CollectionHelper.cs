/*
 * Extension helpers that pick one item out of a collection, asking a caller-supplied selector only
 * when there is a real choice. A second helper reads a value by following a dot-separated chain of
 * property names through reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Calmerio.CalmerioException;

namespace Calmerio.Win
{
    public static class CollectionHelper
    {
        /// <summary>
        /// Zero items throws the exception built by NotFound. One item is returned without calling
        /// SelectObjects. Two or more go to SelectObjects, and a null answer from it is treated as
        /// a cancel and thrown as DumbException.
        /// </summary>
        public static T FindObjects<T>(this ICollection<T> objects, Func<ICollection<T>, T> SelectObjects, Func<Exception> NotFound)
        {
            switch (objects.Count)
            {
                case 0:
                    throw NotFound();
                case 1:
                    return objects.First();
                default:
                    var r = SelectObjects(objects);
                    if (r == null)
                    {
                        throw new DumbException("canceled");
                    }
                    return r;
            }
        }
        public static object GetMemberObject(this object obj, string memberName)
        {
            // Empty segments are dropped, so "A..B" walks A then B, and an empty or all-dot name
            // returns obj itself.
            var names = memberName.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            if (names.Length > 0)
            {
                var p = obj.GetType().GetProperty(names[0]);
                var r = p.GetValue(obj, null);
                if (names.Length > 1)
                {
                    // Example: "Order.Customer.Name" reads Order from obj, then recurses with
                    // "Customer.Name" on that Order value.
                    memberName = memberName.Replace(names[0] + ".", "");
                    return GetMemberObject(r, memberName);
                }
                else
                    return r;
            }
            else
                return obj;
        }
    }
}
