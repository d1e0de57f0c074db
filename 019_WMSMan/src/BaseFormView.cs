/*
 * Base for docked MVVM forms that restores the saved form customization on load and watches every
 * DataGridView inside the form for column reorder or resize. A user change raises a flag, and the
 * layout is saved on closing only when that flag is set. The form also carries a string parameter
 * through overridable getters and setters, and implements IBaseFormView by forwarding to the
 * ordinary Form members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Smart.Data.WMS;
using WindowsFormsToolkit.MVVM;
using Calmerio.Win.Helper;

namespace WMS.Man
{
    public abstract class BaseFormView<TViewModel> : DockView<TViewModel>, IBaseFormView
        where TViewModel : ViewModel
    {
        private string _param;
        /// <summary>
        /// Starts false and is only ever set to true, by the grid column handlers; OnClosing reads
        /// it.
        /// </summary>
        private bool FormCustChanged = false;

        public BaseFormView(TViewModel viewModel) : base(viewModel)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Customization is loaded before the column handlers are attached, so any reordering
            // or resizing it applies is not counted as a user change.
            FormCustHelper.LoadFromCust(this);
            
            foreach (var item in GetGrid(this))
            {
                // Lets the user drag columns into a new order, which raises
                // ColumnDisplayIndexChanged.
                item.AllowUserToOrderColumns = true;
                item.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(item_ColumnDisplayIndexChanged);
                item.ColumnWidthChanged += new DataGridViewColumnEventHandler(item_ColumnWidthChanged);
            }
            AppContext.Instans.UIUpdate.Update(this);
        }


        private void item_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            FormCustChanged = true;
        }

        private void item_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            FormCustChanged = true;
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // An untouched layout is not written back.
            if(FormCustChanged)
                FormCustHelper.SaveFormCust(this);
            base.OnClosing(e);
        }

        /// <summary>
        /// Depth-first walk over the control tree. It yields each grid and does not search inside a
        /// grid's own child controls.
        /// </summary>
        private IEnumerable<DataGridView> GetGrid(System.Windows.Forms.Control ctrl)
        {
            foreach (var item in ctrl.Controls)
            {
                if (item is DataGridView)
                {
                    yield return item as DataGridView;
                }
                else
                {
                    foreach (var view in GetGrid(item as System.Windows.Forms.Control))
                        yield return view;
                }
            }
        }

        /// <summary>
        /// 参数设置
        /// </summary>
        public string Param
        {
            // Goes through the virtual GetParam and SetParam, so subclasses that override them
            // also change this property.
            get { return GetParam(); }
            set { SetParam(value); }
        }

        public virtual void SetParam(string param)
        {
            _param = param;
        }

        public virtual string GetParam()
        {
            return _param;
        }

        public virtual bool GetIsDialog()
        {
            return false;
        }

        /// <summary>
        /// 获取窗体
        /// </summary>
        public Form ClientView
        { 
            get{return this;}
        }

        /// <summary>
        /// Explicit interface members forward to Form, so callers that only hold an IBaseFormView
        /// get the standard Form behaviour.
        /// </summary>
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
            get
            {
                return base.MdiParent;
            }
            set 
            { 
                base.MdiParent = value;
            }
        }
    }
}
