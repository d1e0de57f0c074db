using System;
using System.Reflection;

namespace Calmerio.Attributes
{
    /// <summary>
    /// A text that is either itself or, with a ResourceType, the key of a static string property of
    /// that type.
    /// </summary>
    public class LocalizableString
    {
        private readonly string _propertyName;

        public LocalizableString(string propertyName)
        {
            _propertyName = propertyName;
        }

        public string Value { get; set; }

        public Type ResourceType { get; set; }

        public string GetLocalizableValue()
        {
            if (ResourceType == null || string.IsNullOrEmpty(Value))
                return Value;
            PropertyInfo p = ResourceType.GetProperty(Value, BindingFlags.Public | BindingFlags.Static);
            if (p == null || p.PropertyType != typeof(string))
                throw new InvalidOperationException(string.Format("{0} 的 {1} 在 {2} 中没有字符串资源 {3}", _propertyName, Value, ResourceType.FullName, Value));
            return (string)p.GetValue(null, null);
        }
    }
}
