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
            UpdateActiveItem();
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            var list = ActiveList() as INotifyPropertyChanged;
            if (!ReferenceEquals(list, _list))
            {
                if (_list != null) _list.PropertyChanged -= list_PropertyChanged;
                _list = list;
                if (_list != null) _list.PropertyChanged += list_PropertyChanged;
            }
            UpdateActiveItem();
        }

        private IActiveList ActiveList()
        {
            var bs = DataSource as BindingSource;
            return (bs != null ? bs.List : DataSource) as IActiveList;
        }

        private void UpdateActiveItem()
        {
            var list = ActiveList();
            if (list == null) return;
            list.ActiveObject = CurrentRow == null ? null : CurrentRow.DataBoundItem;
        }

        /// <summary>
        /// The list's active item was changed in code (ChangeCurrentItem): go to its row.
        /// </summary>
        private void list_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "ActiveItem") return;
            var item = ((IActiveList)sender).ActiveObject;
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
