using System;
using Calmerio.Helper;
using Calmerio.Model;
using WindowsFormsToolkit.MVVM;

namespace BaseViewModel
{
    /// <summary>
    /// Edits one record of T through an edit shell (CreateShell) and saves it: CreateSaveModel wraps
    /// the record, SaveDB sends it, and the server's answer is checked (SaveResultTool) and taken
    /// back as the record.
    /// </summary>
    public abstract class EditVM<T> : ViewModel where T : class
    {
        private T _item;

        /// <summary>
        /// The record being edited.
        /// </summary>
        public T Item
        {
            get { return _item; }
        }

        /// <summary>
        /// The edit shell over Item that the edit view binds to.
        /// </summary>
        public IShellEdit EditItem { get; private set; }

        protected abstract IShellEdit CreateShell(Func<T> getModel);

        protected abstract ISaveModel<T> CreateSaveModel(T o);

        protected abstract ISaveModel<T> SaveDB(ISaveModel<T> o);

        /// <summary>
        /// Starts editing item: a new shell is made over it and its edit begun.
        /// </summary>
        public void ChangeItem(T item)
        {
            _item = item;
            EditItem = item == null ? null : CreateShell(() => _item);
            if (EditItem != null) EditItem.BeginEdit();
            OnPropertyChanged("Item");
            OnPropertyChanged("EditItem");
        }

        /// <summary>
        /// Saves Item. An entry error stops the save with its message; a server question is put to
        /// the user and, when agreed, the save is sent again. The saved record from the server
        /// replaces Item. Returns false when nothing was saved.
        /// </summary>
        public bool Save()
        {
            if (EditItem == null) return false;
            if (EditItem.HasError)
            {
                Misc.ErrrorMessageBox(EditItem.Error);
                return false;
            }
            try
            {
                var m = CreateSaveModel(_item);
                while (true)
                {
                    var r = SaveDB(m);
                    var asked = r != null && r.IsRetry && !string.IsNullOrEmpty(r.Message);
                    r.Check();
                    if (asked)
                    {
                        // The user declined the server's question: nothing is saved.
                        if (!r.IsRetry) return false;
                        m = r;
                        continue;
                    }
                    if (r.Obj != null) _item = r.Obj;
                    break;
                }
                EditItem.EndEdit();
                OnPropertyChanged("Item");
                return true;
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
                return false;
            }
        }
    }
}
