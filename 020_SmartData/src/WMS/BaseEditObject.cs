/*
 * Wraps a model object fetched on demand from a supplied delegate, and exposes IEditableObject
 * edit calls and guarded property accessors over it. Every access calls the delegate again through
 * Model, so the wrapper follows whatever object the delegate currently returns. When that is null,
 * IsLoaded is false, and each operation does nothing or returns a default. Subclasses read and
 * write model properties through GetValue and SetValue rather than through Model directly.
 */
using Calmerio.Model;
using System;
using System.ComponentModel;

namespace Smart.Data.WMS
{
    public abstract class BaseEditObject<T> : DEObject, IEditableObject, INotifyPropertyChanged
          where T : EditableObject
    {
        public BaseEditObject(Func<T> getModel)
        {
            _getModel = getModel;
        }

        private Func<T> _getModel { get; set; }

        public T Model
        {
            get
            {
                // Invoked on every read with no caching, so a method that reads Model several
                // times calls the delegate each time.
                return _getModel.Invoke();
            }
        }

        public void BeginEdit()
        {
            if (!IsLoaded) return;
            // Skips BeginEdit when the model is already editing, so an edit already in progress is
            // not restarted.
            if (Model.IsEditing)
                return;
            Model.BeginEdit();
        }

        public void CancelEdit()
        {
            if (!IsLoaded) return;
            ClearError();
            Model.CancelEdit();
        }

        public void EndEdit()
        {
            if (!IsLoaded) return;
            Model.EndEdit();
            // After committing, only IsChanged is announced to listeners; other properties raise
            // no event here.
            OnPropertyChanged("IsChanged");
        }
        [NonEditable]
        public bool IsChanged
        {
            get
            {
                if (!IsLoaded) return false;
                return Model.IsChanged;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [NonEditable]
        public bool IsEditing
        {
            get
            {
                if (!IsLoaded) return false;
                return Model.IsEditing;
            }
        }

        protected TR GetValue<TR>(Func<T, TR> p)
            where TR : class
        {
            if (!IsLoaded) return null;
            return p(Model);
        }

        /// <summary>
        /// When no model is loaded, this nullable overload returns null, while the decimal, int and
        /// bool overloads return 0 or false.
        /// </summary>
        protected TR? GetValue<TR>(Func<T, TR?> p)
            where TR : struct
        {
            if (!IsLoaded) return null;
            return p(Model);
        }

        protected decimal GetValue(Func<T, decimal> p)
        {
            if (!IsLoaded) return 0;
            return p(Model);
        }


        protected int GetValue(Func<T, int> p)
        {
            if (!IsLoaded) return 0;
            return p(Model);
        }

        protected bool GetValue(Func<T, bool> p)
        {
            if (!IsLoaded) return false;
            return p(Model);
        }

        protected void SetValue(Action<T> p)
        {
            if (IsLoaded)
                p(Model);
        }

        public bool IsLoaded
        {
            get
            {
                return Model != null;
            }
        }
    }
}
