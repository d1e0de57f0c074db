using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Xml.Serialization;

namespace Calmerio.Model
{
    /// <summary>
    /// A record that raises PropertyChanged.
    /// </summary>
    [Serializable]
    public abstract class NotifiableObject : INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            var h = PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnPropertyChanged<TP>(Expression<Func<TP>> property)
        {
            OnPropertyChanged(((MemberExpression)property.Body).Member.Name);
        }
    }

    /// <summary>
    /// A record that can be edited and rolled back: BeginEdit keeps a copy of its public
    /// properties, CancelEdit puts them back, EndEdit keeps the new values. IsChanged tells whether
    /// any value differs from the copy.
    /// </summary>
    [Serializable]
    public abstract class EditableObject : NotifiableObject, IEditableObject
    {
        [NonSerialized]
        private Dictionary<PropertyInfo, object> _backup;

        private IEnumerable<PropertyInfo> EditableProperties()
        {
            return GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0
                    && !p.IsDefined(typeof(NonEditableAttribute), true));
        }

        public void BeginEdit()
        {
            if (_backup != null) return;
            _backup = EditableProperties().ToDictionary(p => p, p => p.GetValue(this, null));
        }

        public void CancelEdit()
        {
            if (_backup == null) return;
            foreach (var kv in _backup)
                kv.Key.SetValue(this, kv.Value, null);
            _backup = null;
            OnPropertyChanged(string.Empty);
        }

        public void EndEdit()
        {
            _backup = null;
        }

        [XmlIgnore, NonEditable, Browsable(false)]
        public bool IsEditing
        {
            get { return _backup != null; }
        }

        [XmlIgnore, NonEditable, Browsable(false)]
        public bool IsChanged
        {
            get { return _backup != null && _backup.Any(kv => !Equals(kv.Value, kv.Key.GetValue(this, null))); }
        }
    }

    /// <summary>
    /// An edit wrapper that validates itself through its DataAnnotations attributes (IDataErrorInfo),
    /// so bound controls show each property's error.
    /// </summary>
    public abstract class DEObject : IDataErrorInfo
    {
        private readonly Dictionary<string, string> _errors = new Dictionary<string, string>();

        public string this[string columnName]
        {
            get
            {
                var p = GetType().GetProperty(columnName);
                string error = p == null ? null : Validate(p);
                if (string.IsNullOrEmpty(error)) _errors.Remove(columnName);
                else _errors[columnName] = error;
                return error ?? string.Empty;
            }
        }

        [NonEditable, Browsable(false)]
        public string Error
        {
            get { return string.Join(Environment.NewLine, _errors.Values); }
        }

        /// <summary>
        /// Validates every property now; true when any of them is invalid.
        /// </summary>
        [NonEditable, Browsable(false)]
        public bool HasError
        {
            get
            {
                foreach (var p in GetType().GetProperties().Where(x => x.IsDefined(typeof(ValidationAttribute), true)))
                {
                    var dummy = this[p.Name];
                }
                return _errors.Count > 0;
            }
        }

        public void ClearError()
        {
            _errors.Clear();
        }

        private string Validate(PropertyInfo p)
        {
            if (!p.IsDefined(typeof(ValidationAttribute), true)) return null;
            var results = new List<ValidationResult>();
            var ctx = new ValidationContext(this, null, null) { MemberName = p.Name };
            if (Validator.TryValidateProperty(p.GetValue(this, null), ctx, results)) return null;
            return string.Join(Environment.NewLine, results.Select(r => r.ErrorMessage));
        }
    }

    /// <summary>
    /// Left out of an EditableObject's copy, for properties that are state rather than data.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NonEditableAttribute : Attribute
    {
    }

    /// <summary>
    /// A record edited on the client and saved through ISaveModel.
    /// </summary>
    public interface IEditStatus
    {
    }

    /// <summary>
    /// An edit wrapper over a record (ShellEditObject): edit, roll back, validate.
    /// </summary>
    public interface IShellEdit : IEditableObject, IDataErrorInfo
    {
        bool HasError { get; }
        bool IsChanged { get; }
    }

    public interface IOrderStatus
    {
        int status_id { get; set; }
    }

    /// <summary>
    /// The life of a plan or order group: edited, executing, closed; or cancelled.
    /// </summary>
    public enum OrderStatus
    {
        Canceled = -1,
        编辑 = 0,
        执行 = 1,
        关闭 = 2,
    }

    public static class OrderStatusExt
    {
        public static OrderStatus GetStatus(this IOrderStatus o)
        {
            return (OrderStatus)o.status_id;
        }
    }

    /// <summary>
    /// A SOAP record whose value fields carry an XxxSpecified flag: only flagged values are sent.
    /// </summary>
    public interface IDataSpecified
    {
    }

    public static class IDataSpecifiedHelper
    {
        /// <summary>
        /// Sets every XxxSpecified flag, so each value field is sent even when it holds its default.
        /// </summary>
        public static T InitSpecified<T>(this T value) where T : IDataSpecified
        {
            if (value == null) return value;
            foreach (var p in value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.PropertyType == typeof(bool) && p.CanWrite && p.Name.EndsWith("Specified") && p.Name.Length > 9)
                    p.SetValue(value, true, null);
            }
            return value;
        }
    }

    /// <summary>
    /// A query over a date range.
    /// </summary>
    public interface IQueryDate
    {
        DateTime min_dt { get; set; }
        DateTime max_dt { get; set; }
    }

    public static class IQueryDateHelper
    {
        /// <summary>
        /// The last seven days up to today, as the receiving query starts.
        /// </summary>
        public static void Init(IQueryDate q)
        {
            q.min_dt = DateTime.Now.Date.AddDays(-7);
            q.max_dt = DateTime.Now.Date;
        }
    }
}
