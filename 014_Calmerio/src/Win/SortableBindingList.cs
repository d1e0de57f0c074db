using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Calmerio.Win
{
    /// <summary>
    /// A binding list that a grid can sort by clicking a column header: rows are ordered by the
    /// column's property (nulls first), ascending or descending, and rows with the same value by
    /// the property named DefaultSortItem.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool _isSorted;
        private PropertyDescriptor _sortProperty;
        private ListSortDirection _sortDirection;

        public SortableBindingList()
        {
        }

        public SortableBindingList(IList<T> list) : base(list)
        {
        }

        /// <summary>
        /// The property that orders rows whose sorted column holds the same value.
        /// </summary>
        public string DefaultSortItem { get; set; }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return _isSorted; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return _sortProperty; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return _sortDirection; }
        }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            var rows = Items.ToList();
            var cmp = Comparer<object>.Create(CompareValues);
            var ordered = direction == ListSortDirection.Ascending
                ? rows.OrderBy(x => prop.GetValue(x), cmp)
                : rows.OrderByDescending(x => prop.GetValue(x), cmp);
            var second = string.IsNullOrEmpty(DefaultSortItem) ? null : TypeDescriptor.GetProperties(typeof(T)).Find(DefaultSortItem, true);
            if (second != null && second != prop) ordered = ordered.ThenBy(x => second.GetValue(x), cmp);
            var sorted = ordered.ToList();
            var raise = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try
            {
                Items.Clear();
                foreach (var r in sorted) Items.Add(r);
            }
            finally
            {
                RaiseListChangedEvents = raise;
            }
            _sortProperty = prop;
            _sortDirection = direction;
            _isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            var c = a as IComparable;
            return c != null ? c.CompareTo(b) : string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        protected override void RemoveSortCore()
        {
            _isSorted = false;
            _sortProperty = null;
        }
    }

    /// <summary>
    /// A sortable binding list that is filled whole (AssignItems) and knows its current row through
    /// the binding source it is shown by (SetBindingSource). CurrentChanged is raised when that
    /// source moves to another item.
    /// </summary>
    public class SortableBindingListA<T> : SortableBindingList<T> where T : class
    {
        private BindingSource _bs;
        private T _current;

        public event EventHandler CurrentChanged;

        public T Current
        {
            get { return _bs == null ? null : _bs.Current as T; }
        }

        /// <summary>
        /// Shows this list through bs; Current then follows bs.
        /// </summary>
        public void SetBindingSource(BindingSource bs)
        {
            if (_bs != null) _bs.CurrentChanged -= bs_CurrentChanged;
            _bs = bs;
            _bs.DataSource = this;
            _bs.CurrentChanged += bs_CurrentChanged;
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            var cur = Current;
            if (cur == null || ReferenceEquals(cur, _current)) return;
            _current = cur;
            var h = CurrentChanged;
            if (h != null) h(this, EventArgs.Empty);
        }

        /// <summary>
        /// Replaces the rows with items and tells the bound controls once.
        /// </summary>
        public void AssignItems(IEnumerable<T> items)
        {
            var rows = (items ?? Enumerable.Empty<T>()).ToList();
            var raise = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try
            {
                Clear();
                foreach (var r in rows) Add(r);
            }
            finally
            {
                RaiseListChangedEvents = raise;
            }
            _current = null;
            ResetBindings();
        }
    }
}
