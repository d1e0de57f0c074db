/*
 * Generic view models that hold a main list of items for a Windows Forms screen and reload it on
 * demand. A caller sets GetMainItems and then calls Refresh with a key. The delegate's result is
 * copied into MainList, and then the OnRefreshed hook runs. The first two variants can be attached
 * to a BindingSource, which then displays MainList and reports the selected row through Current
 * and CurrentChanged. The sorted variants catch refresh errors and show them in a message box
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Calmerio;
using Calmerio.Helper;
using Calmerio.Win;
using WindowsFormsToolkit.MVVM;

namespace WMS.Man
{
    public class ViewModel<T> : ViewModel where T : class
    {
        BindingSource _bs;
        /// <summary>
        /// 主资料存放处
        /// </summary>
        public ActiveBindingList<T> MainList { get; private set; }

        public ViewModel()
            : base()
        {
            MainList = new ActiveBindingList<T>();
        }

        /// <summary>
        /// Must be set before Refresh is called; if it is null, Refresh throws a
        /// NullReferenceException, which this class does not catch.
        /// </summary>
        public Func<string, IEnumerable<T>> GetMainItems
        { get; set; }

        protected virtual void OnRefreshed()
        {
        }

        public void Refresh(string key)
        {
            // ToList runs a lazy query to completion before MainList is touched, so an exception
            // from the query leaves the current list as it was.
            var items = GetMainItems(key).ToList();
            AssignItems(items);
        }

        protected void AssignItems(IEnumerable<T> items)
        {
            MainList.Assign(items, (x, y) => true);
            // OnRefreshed runs here, so it also fires when a subclass calls AssignItems directly,
            // and not only after Refresh.
            OnRefreshed();
        }

        /// <summary>
        /// Yields an empty sequence each time it is enumerated.
        /// </summary>
        public IEnumerable<T> GetNull()
        {
            yield break;
        }

        public T Current
        {
            get
            {
                // Current is null until SetBindingSource has been called, and also when the
                // current object is null or is not a T.
                if (_bs == null) return null;
                return _bs.Current as T;
            }
        }

        /// <summary>
        /// Makes bs display MainList and forwards its CurrentChanged event; each call adds another
        /// handler, so binding the same source twice raises CurrentChanged twice.
        /// </summary>
        public void SetBindingSource(BindingSource bs)
        {
            _bs = bs;
            _bs.DataSource = MainList;
            _bs.CurrentChanged += _bs_CurrentChanged;
        }

        /// <summary>
        /// The sender passed on is the BindingSource, not this view model.
        /// </summary>
        void _bs_CurrentChanged(object sender, EventArgs e)
        {
            if (CurrentChanged != null)
                CurrentChanged(sender, e);
        }

        public event EventHandler CurrentChanged;
    }

    public class ViewModelSorted<T> : ViewModel where T : class
    {
        BindingSource _bs;
        /// <summary>
        /// 主资料存放处
        /// </summary>
        public SortableBindingList<T> MainList { get; private set; }

        public ViewModelSorted()
            : base()
        {
            MainList = new SortableBindingList<T>();
        }

        public Func<string, IEnumerable<T>> GetMainItems
        { get; set; }

        protected virtual void OnRefreshed()
        {
        }

        public void Refresh(string key)
        {
            // An exception from the delegate, from ToList or from OnRefreshed is shown through
            // ExceptionMessageBox and swallowed, so the caller is not told that the refresh
            // failed.
            try
            {
                var items = GetMainItems(key).ToList();
                AssignItems(items);
                OnRefreshed();
            }
            catch (Exception ex)
            {
                ex.ExceptionMessageBox();
            }
        }

        public void AssignItems(IEnumerable<T> items)
        {
            // Clears the list and adds the items one at a time; unlike ViewModel<T>, this method
            // does not call OnRefreshed, so only Refresh triggers it.
            MainList.Clear();
            foreach (var item in items)
            {
                MainList.Add(item);
            }
        }

        public IEnumerable<T> GetNull()
        {
            yield break;
        }

        public T Current
        {
            get
            {
                if (_bs == null) return null;
                return _bs.Current as T;
            }
        }

        public void SetBindingSource(BindingSource bs)
        {
            _bs = bs;
            _bs.DataSource = MainList;
            _bs.CurrentChanged += _bs_CurrentChanged;
        }

        void _bs_CurrentChanged(object sender, EventArgs e)
        {
            if (CurrentChanged != null)
                CurrentChanged(sender, e);
        }

        public event EventHandler CurrentChanged;
    }

    public class ViewModelSortedA<T> : ViewModel where T : class
    {
       
        /// <summary>
        /// 主资料存放处
        /// </summary>
        public SortableBindingListA<T> MainList { get; private set; }

        public ViewModelSortedA()
            : base()
        {
            MainList = new SortableBindingListA<T>();
        }

        public Func<string, IEnumerable<T>> GetMainItems
        { get; set; }

        protected virtual void OnRefreshed()
        {
        }

        public void Refresh(string key)
        {
            try
            {
                var items = GetMainItems(key).ToList();
                AssignItems(items);
                OnRefreshed();
            }
            catch (Exception ex)
            {
                ex.ExceptionMessageBox();
            }
        }

        public void AssignItems(IEnumerable<T> items)
        {
            // Filling the list is left entirely to SortableBindingListA<T>.AssignItems; this
            // variant offers no BindingSource, Current or CurrentChanged.
            MainList.AssignItems(items);
        }

        public IEnumerable<T> GetNull()
        {
            yield break;
        }

    }
}
