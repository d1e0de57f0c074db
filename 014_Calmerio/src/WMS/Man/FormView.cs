/*
 * Base Windows Forms window that calls FormCustHelper.LoadFromCust when it loads, lets users
 * reorder grid columns, and calls FormCustHelper.SaveFormCust on close only if a grid column was
 * moved or resized. On load, every DataGridView nested in the control tree gets handlers that set
 * one shared flag, which OnClosing checks. The dialog subclass sets an 800x600 size and reports
 * itself as a dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Calmerio.Win.Helper;
namespace WMS.Man
{
    public class FormView : Form, IBaseFormView
    {
        public Form ClientView 
        { 
            get { return this; }
        }

        bool FormCustChanged = false;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs before the grid handlers are attached, so column changes made while loading do
            // not set the flag.
            FormCustHelper.LoadFromCust(this);
            foreach (var item in GetGrid(this))
            {
                item.AllowUserToOrderColumns = true;
                item.ColumnDisplayIndexChanged += item_ColumnDisplayIndexChanged;
                item.ColumnWidthChanged += item_ColumnWidthChanged;
            }
        }

        void item_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            FormCustChanged = true;
        }

        void item_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            FormCustChanged = true;
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (FormCustChanged)
                FormCustHelper.SaveFormCust(this);
            base.OnClosing(e);
        }

        /// <summary>
        /// Depth-first recursive walk that also searches inside each grid's own child controls.
        /// </summary>
        IEnumerable<DataGridView> GetGrid(Control ctrl)
        {
            foreach (var item in ctrl.Controls)
            {
                var i = item as DataGridView;
                if (i != null) yield return i;
                foreach (var item2 in GetGrid(item as Control))
                    yield return item2;
            }
        }

        public string Param { get; set; }

        #region IBaseFormView Members

        DialogResult IBaseFormView.ShowDialog()
        {
            return base.ShowDialog();
        }

        void IBaseFormView.Show()
        {
            base.Show();
        }

        Form IBaseFormView.MdiParent
        {
            get { return this.MdiParent; }
            set { base.MdiParent = value; }
        }

        public virtual bool GetIsDialog()
        {
            return false;
        }

        #endregion
    }
    public class DialogFormView : FormView
    {
        public DialogFormView()
        {
            this.Width = 800;
            this.Height = 600;
        }
        /// <summary>
        /// Overrides the base false.
        /// </summary>
        public override bool GetIsDialog()
        {
            return true;
        }
    }
}
