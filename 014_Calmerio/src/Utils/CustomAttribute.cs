/*
 * Finds attributes of type T on a property and returns whether any exist, handing back the first
 * match or all matches through the out parameter.
 */
using System.Linq;
using System.Reflection;

namespace Calmerio.Utils
{
    /// <summary>
    /// Reads attributes of a property (inherited ones included).
    /// </summary>
    public static class CustomAttribute
    {
        public static bool HasAttribute<T>(PropertyInfo property, out T attribute) where T : class
        {
            attribute = property.GetCustomAttributes(typeof(T), true).OfType<T>().FirstOrDefault();
            return attribute != null;
        }

        public static bool HasAttributes<T>(PropertyInfo property, out T[] attributes) where T : class
        {
            // No match leaves an empty array rather than null, so callers can enumerate it either
            // way.
            attributes = property.GetCustomAttributes(typeof(T), true).OfType<T>().ToArray();
            return attributes.Length > 0;
        }
    }
}
