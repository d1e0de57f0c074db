/*
 * Edit view model for one maintenance record covering a chosen set of stock items. Invoke stores
 * the items, starts a new Maintain of the given type and shows the EditView dialog. On save,
 * CreateSaveModel packs the record and one StockItemKey per stored item into a MaintainSave.
 * SaveDB then sends that to the service and returns the service's reply. MaintainEdit supplies
 * validation on the record's fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseViewModel;
using Calmerio.Model;
using Calmerio.Tools.ViewModel;
using Calmerio.Win;
using Smart.Data.ViewModel;
using Smart.Data.WMS;

namespace Man.GSP.Maintain.Edit
{
    public class EditVM : EditVM<Smart.Data.WMS.Maintain>
    {
        public EditVM()
        {
            CodeVM = new CodeVM() { };
        }

        public CodeVM CodeVM { get; set; }

        protected override ISaveModel<Smart.Data.WMS.Maintain> CreateSaveModel(Smart.Data.WMS.Maintain  o)
        {
            var m = new MaintainSave { Obj = Item };
            // Uses the items stored by Invoke, so a save needs Invoke to have run first. Each
            // stock item's qty becomes the key's checked_qty.
            m.stock_items = _SelectedItems.Select(x => new StockItemKey(){ checked_qty=x.qty, bat_id=x.bat_id, seat_id=x.seat_id,  in_stock_at=x.in_stock_at, last_maintain_at=x.last_maintain_at}).ToArray();
            
            return m;
        }

        protected override Calmerio.Model.IShellEdit CreateShell(Func<Smart.Data.WMS.Maintain> getModel)
        {
            return new EditObject.MaintainEdit(getModel );
        }

        protected override ISaveModel<Smart.Data.WMS.Maintain> SaveDB(ISaveModel<Smart.Data.WMS.Maintain> o)
        {
            // The cast holds for models built by CreateSaveModel. Any other ISaveModel would reach
            // the service as null.
            return AppContext .Instans .Call<MaintainSave>  ( svc=>svc.SaveMaintain (o as MaintainSave )) ;
        }

        private IEnumerable<StockItem> _SelectedItems;
        public EditObject.MaintainEdit CurrentItem
        {
            get { return EditItem as EditObject.MaintainEdit; }
        }

        /// <summary>
        /// For example, Invoke(2, items) makes a Maintain with maintain_type 2, then blocks until
        /// the dialog closes.
        /// </summary>
        public void Invoke(int  mnt_type,  IEnumerable<StockItem> Items)
        {
            _SelectedItems = Items ;
            ChangeItem ( new Smart.Data.WMS.Maintain  () { maintain_type =mnt_type});
            // ChangeItem runs first so the view finds the new record when it opens. The dialog is
            // disposed once it closes.
            using (var f = new EditView(this))
            { f.ShowDialog(); }
        }

    }
}
