using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Calmerio.Win;
using Calmerio.Win.BaseVM;

namespace BaseViewModel
{
    /// <summary>
    /// A list of T loaded by GetItems into Items, shown by a browse view, with its current row.
    /// RefreshItems reloads the same Items list in place, so everything bound to it follows.
    /// </summary>
    public abstract class BrowseVM<T> : BaseVM, IBrowseVM where T : class
    {
        private BindingSource _itemsSource;

        protected BrowseVM()
        {
            Items = new SortableBindingList<T>();
        }

        public SortableBindingList<T> Items { get; private set; }

        protected abstract IEnumerable<T> GetItems();

        /// <summary>
        /// The row current in the binding source given to SetItemsBindingSource; null before one is
        /// given or when the list is empty.
        /// </summary>
        public T CurrentItem
        {
            get { return _itemsSource == null ? null : _itemsSource.Current as T; }
        }

        public T Current
        {
            get { return CurrentItem; }
        }

        public override void SetItemsBindingSource(BindingSource bs)
        {
            _itemsSource = bs;
            if (bs.DataSource == null) bs.DataSource = Items;
        }

        public virtual bool CanRefreshItems()
        {
            return true;
        }

        /// <summary>
        /// Loads GetItems into Items. The query runs to the end before the list is touched, so a
        /// failing query leaves the old rows.
        /// </summary>
        public override void RefreshItems()
        {
            var items = (GetItems() ?? Enumerable.Empty<T>()).ToList();
            Items.RaiseListChangedEvents = false;
            try
            {
                Items.Clear();
                foreach (var item in items) Items.Add(item);
            }
            finally
            {
                Items.RaiseListChangedEvents = true;
                Items.ResetBindings();
            }
        }

        public void ClearItems()
        {
            Items.Clear();
        }

        protected IEnumerable<T> GetEmptyItems()
        {
            return Enumerable.Empty<T>();
        }

        public override void ChangeCurrent(object o)
        {
            ChangeCurrent(o as T);
        }

        public virtual void ChangeCurrent(T item)
        {
            OnPropertyChanged("CurrentItem");
        }

        /// <summary>
        /// Raising "Items" (after rows were changed in place) also redraws every view of Items.
        /// </summary>
        public override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "Items") Items.ResetBindings();
        }
    }
}
