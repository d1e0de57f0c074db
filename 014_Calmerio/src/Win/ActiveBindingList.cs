using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Calmerio.Win
{
    /// <summary>
    /// Set by a grid (ActiveDataGridView) to the row the user is on.
    /// </summary>
    public interface IActiveList
    {
        object ActiveObject { get; set; }
    }

    /// <summary>
    /// A binding list that knows its active item: the row the user is on in the grid that shows it
    /// (ActiveDataGridView sets it), or the item last added. PropertyChanged("ActiveItem") tells
    /// of a change; an active item that leaves the list is no longer active.
    /// </summary>
    public class ActiveBindingList<T> : BindingList<T>, IActiveList, INotifyPropertyChanged where T : class
    {
        private T _activeItem;
        private bool _assigning;

        public ActiveBindingList()
        {
        }

        public ActiveBindingList(IList<T> list) : base(list)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public T ActiveItem
        {
            get { return _activeItem; }
            set
            {
                if (ReferenceEquals(_activeItem, value)) return;
                _activeItem = value;
                var h = PropertyChanged;
                if (h != null) h(this, new PropertyChangedEventArgs("ActiveItem"));
            }
        }

        /// <summary>
        /// Makes item the active one (null for none); a grid showing the list moves to its row.
        /// </summary>
        public void ChangeCurrentItem(T item)
        {
            ActiveItem = item;
        }

        object IActiveList.ActiveObject
        {
            get { return ActiveItem; }
            set { ActiveItem = value as T; }
        }

        /// <summary>
        /// Makes the list hold items, row by row: a row whose old and new items replace(old, new)
        /// takes the new item, another keeps its old one; rows past the new count are removed,
        /// new rows added. Rows that stay raise ItemChanged rather than a reset, so the grid keeps
        /// its position.
        /// </summary>
        public void Assign(IEnumerable<T> items, Func<T, T, bool> replace)
        {
            var list = new List<T>(items ?? new T[0]);
            _assigning = true;
            try
            {
                for (var i = 0; i < list.Count; i++)
                {
                    if (i >= Count)
                    {
                        Add(list[i]);
                        continue;
                    }
                    var old = this[i];
                    if (!ReferenceEquals(old, list[i]) && replace(old, list[i]))
                    {
                        this[i] = list[i];
                        if (ReferenceEquals(old, _activeItem)) ActiveItem = list[i];
                    }
                }
                while (Count > list.Count) RemoveAt(Count - 1);
            }
            finally
            {
                _assigning = false;
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (!_assigning) ActiveItem = item;
        }

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            base.OnListChanged(e);
            if ((e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.Reset)
                && _activeItem != null && !Contains(_activeItem))
                ActiveItem = null;
        }
    }
}
