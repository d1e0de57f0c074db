using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Calmerio.Win
{
    /// <summary>
    /// A grid that tells the list it shows (an ActiveBindingList, directly or through a
    /// BindingSource) which row the user is on, as the list's ActiveItem.
    /// </summary>
    public class ActiveDataGridView : DataGridView
    {
        private INotifyPropertyChanged _list;

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            Watch();
            UpdateActiveItem();
        }

        /// <summary>
        /// After a rebind (Mono binds the grid anew when its tab is first shown) the grid goes to
        /// the list's active item; only a list without one takes the grid's row.
        /// </summary>
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            Watch();
            var active = ActiveList();
            if (active != null && active.ActiveObject != null) MoveToActiveItem(active.ActiveObject);
            else UpdateActiveItem();
        }

        /// <summary>
        /// Follows the list's active item; Mono tells no DataBindingComplete when the
        /// BindingSource gets another list, so the grid looks again when its current cell changes.
        /// </summary>
        private void Watch()
        {
            var list = ActiveList() as INotifyPropertyChanged;
            if (ReferenceEquals(list, _list)) return;
            if (_list != null) _list.PropertyChanged -= list_PropertyChanged;
            _list = list;
            if (_list != null) _list.PropertyChanged += list_PropertyChanged;
        }

        private IActiveList ActiveList()
        {
            var bs = DataSource as BindingSource;
            return (bs != null ? bs.List : DataSource) as IActiveList;
        }

        private void UpdateActiveItem()
        {
            // No current row (Mono clears it while it binds anew) leaves the active item as it is;
            // an item that leaves the list is no longer active by the list itself.
            var list = ActiveList();
            if (list == null || CurrentRow == null) return;
            list.ActiveObject = CurrentRow.DataBoundItem;
        }

        /// <summary>
        /// The list's active item was changed in code (ChangeCurrentItem): go to its row.
        /// </summary>
        private void list_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ActiveItem") MoveToActiveItem(((IActiveList)sender).ActiveObject);
        }

        private void MoveToActiveItem(object item)
        {
            if (item == null || (CurrentRow != null && ReferenceEquals(CurrentRow.DataBoundItem, item))) return;
            foreach (DataGridViewRow row in Rows)
            {
                if (!ReferenceEquals(row.DataBoundItem, item)) continue;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (!cell.Visible) continue;
                    CurrentCell = cell;
                    return;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _list != null) _list.PropertyChanged -= list_PropertyChanged;
            base.Dispose(disposing);
        }
    }
}
