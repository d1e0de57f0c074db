/*
 * Describes a Windows Forms selection dialog built on a DataGridView and a BindingSource. InitGrid
 * prepares the grid, ShowDialog returns the DialogResult, and Select takes the items and returns
 * an object.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace Calmerio.Win
{
    public interface ISelectView
    {
        Object Select(IEnumerable items);
        DataGridView Grid { get; }
        BindingSource BindingSource { get; }
        DialogResult ShowDialog();
        void InitGrid();
    }
}
