/*
 * Wraps a model for a view, given either directly or through a factory delegate that Model calls
 * on demand. Subclasses run setter code through RunSetValue so the user sees a failure before it
 * propagates.
 */
using System;
using Calmerio.Helper;

namespace Calmerio.Win
{
    public class ViewObject<T>
        :ViewObject
        where T :class
    {
        private T _model;
        public T Model
        {
            get 
            {
                // A model passed to the constructor takes precedence; otherwise GetModel is called
                // again on every read, and its result is never stored.
                if (_model != null)
                    return _model;
                if (GetModel != null)
                {
                    var v = GetModel();
                    return v;
                }
                return default(T);
            }
        }

        public Func<T> GetModel { get; set; }

        public ViewObject()
            : base(false)
        {
        }

        protected void RunSetValue(Action t)
        {
            try
            {
                t();
            }
            catch (Exception ex)
            {
                Calmerio.Helper.Misc.ExceptionMessageBox(ex);
                throw ex;
            }
        }
        public ViewObject(Func<T> getModel)
            : base(false)
        {
            this.GetModel = getModel;
        }
        public ViewObject(T model)
            : base(false)
        {
            this._model = model;
        }
    
    }
}
