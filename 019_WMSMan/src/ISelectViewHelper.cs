/*
 * Extensions for ISelectView picker dialogs. InitDataMeta types the binding source by T and
 * applies column settings. SelectItem shows the view modally and returns the current bound item on
 * OK, or null otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Calmerio.Win;
using Smart.Data.WMS;

namespace WMS.Man
{
    public static class ISelectViewHelper
    {
        public static void InitDataMeta<T>(this ISelectView view, ExpressCreator<T> cols)
        {
            // A Type as the data source lets the grid generate columns from T's properties before
            // any data exists.
            view.BindingSource.DataSource = typeof(T);
            view.Grid.AutoGenerateColumns = true;
            System.Console.WriteLine(view.Grid.Columns.Count);
            view.Grid.DataSource = view.BindingSource;
            view.Grid.UpdateColumns(cols);
        }

        public static object SelectItem(this ISelectView view, System.Collections.IEnumerable items)
        {
            view.BindingSource.DataSource = items;
            // The view must also be a Form so it can be shown as a dialog.
            var form = view as System.Windows.Forms.Form;
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return view.BindingSource.Current;
            return null;
        }

        /// <summary>
        /// This overload keeps whatever data is already bound to the view.
        /// </summary>
        public static object SelectItem(this ISelectView view)
        {
            System.Windows.Forms.Form form = view as System.Windows.Forms.Form;
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return view.BindingSource.Current;
            return null;
        }

    }
}
