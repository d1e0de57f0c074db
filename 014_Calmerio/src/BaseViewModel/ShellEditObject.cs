using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Calmerio.Model;

namespace BaseViewModel
{
    /// <summary>
    /// An edit shell over a record of T: its properties read and write the record (GetValue,
    /// SetValue) and carry the validation attributes that the edit view shows (IDataErrorInfo).
    /// BeginEdit keeps a copy of the record's values, CancelEdit puts them back.
    /// </summary>
    public abstract class ShellEditObject<T> : DEObject, IShellEdit, INotifyPropertyChanged where T : class
    {
        private readonly Func<T> _getModel;
        private Dictionary<PropertyInfo, object> _backup;

        protected ShellEditObject(Func<T> getModel)
        {
            _getModel = getModel;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [Browsable(false)]
        public T Model
        {
            get { return _getModel(); }
        }

        protected TR GetValue<TR>(Func<T, TR> get)
        {
            var m = Model;
            return m == null ? default(TR) : get(m);
        }

        /// <summary>
        /// Writes to the record and tells the bound controls that the calling property changed.
        /// </summary>
        protected void SetValue(Action<T> set, [CallerMemberName] string propertyName = null)
        {
            set(Model);
            var h = PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
        }

        private IEnumerable<PropertyInfo> ModelProperties()
        {
            return typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0);
        }

        public void BeginEdit()
        {
            if (_backup != null || Model == null) return;
            var m = Model;
            _backup = ModelProperties().ToDictionary(p => p, p => p.GetValue(m, null));
        }

        public void CancelEdit()
        {
            if (_backup == null) return;
            var m = Model;
            foreach (var kv in _backup) kv.Key.SetValue(m, kv.Value, null);
            _backup = null;
            ClearError();
            var h = PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(string.Empty));
        }

        public void EndEdit()
        {
            _backup = null;
        }

        [Browsable(false)]
        public bool IsChanged
        {
            get
            {
                if (_backup == null) return false;
                var m = Model;
                return _backup.Any(kv => !Equals(kv.Value, kv.Key.GetValue(m, null)));
            }
        }
    }
}
