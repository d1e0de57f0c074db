/*
 * Edits one receiving line of the order held by MainVM. A product key passes through ItemEdit's
 * OnGetItems to DoGetItem, which asks the service to get or create the lines for that key; a
 * single match becomes current, and several are shown in a selection dialog. Save sends the line
 * back and resubmits while the service returns a type-12 retry. The returned copy and order are
 * then pushed into MainVM.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using WindowsFormsToolkit.MVVM;
using Smart.Data.ViewModel;
using Calmerio.Win;
using Smart.Data.WMS;
using System.Windows.Forms;
using Calmerio.Tools.ViewModel.Commands;
using Calmerio.Helper;
using Calmerio.Model;
namespace WMS.Man.Rec
{
    public class RecItemVM : ViewModel
    {
        MainVM _mv;
        public static void Test()
        {
            AppContext.Instans.InitTest();
            new RecItemVM( null).GetItem( string.Empty);
        }

        public RecItemVM(MainVM mv)
        {
            _mv = mv;
            RecItems = new SortableBindingList<RecRecItem>();
            // ItemEdit reads the item through a lambda, so it always sees the current Item,
            // including the placeholder.
            ItemEdit = new RecItemEdit(() => Item);
            ItemEdit.OnGetItems = DoGetItem;
            _selectFrm = new FrmSelectRecItem();
            _selectFrm.DataBind(this);
        }
        FrmSelectRecItem _selectFrm;
        #region 属性
        public RecItemEdit ItemEdit { get; private set; }
        RecRecItem _item = null;
        RecRecItem _nullItem = new RecRecItem();
        bool _isModify = false;
        public RecRecItem Item
        {
            // Never null: the empty placeholder stands in when no line is loaded.
            get { return _item ?? _nullItem; }
        }
        public SortableBindingList<RecRecItem> RecItems { get; set; }
        #endregion

        #region 操作
        void DoGetItem(string p)
        {
            // Any failure, including the not-found and cancel exceptions GetItem throws, clears
            // the current line and notifies the bindings instead of propagating.
            try { GetItem(p); }
            catch (Exception)
            {
                _item = null;
                OnPropertyChanged("Item");
                OnPropertyChanged("ItemEdit");
            }
        }

        void InitItems(IEnumerable<RecRecItem> items)
        {
            foreach (var item in items)
            {
                // rec_qty_last keeps the received quantity as loaded, reading null as 0.
                item.rec_qty_last = item.rec_qty.GetValueOrDefault();
            } 
        }
        void GetItem(string p)
        {
            var items = AppContext.Instans.Call(x => x.GetOrCreateRecRecItems(new RecCheckItemQuery { mid = _mv._order.id, inv_key = p, }));
            InitItems(items);
            int count = items.Count();
            // Zero matches throw, one match is taken directly, and more open the selection dialog,
            // where cancelling also throws.
            if (count == 0) throw new Exception("未找到商品");
            else if (count == 1) ChangeItem(items.FirstOrDefault());
            else
            {
                RecItems.Clear();
                foreach (var item in items) RecItems.Add(item);
                if (_selectFrm.ShowDialog() == DialogResult.OK) ChangeItem(_selectFrm.Current());
                else throw new Exception("用户取消");
            }
        }

        void ChangeItem(RecRecItem p)
        {
            if (p != null)
            {
                // Pending edits on the previous line are discarded before a new edit session
                // begins.
                if (Item.IsChanged) ItemEdit.CancelEdit();
                ItemEdit.BeginEdit();
                _item = p;
                // A line without a usable case size cannot stay in case-quantity mode.
                if (!_item.IsFclEnable())
                {
                    if (ItemEdit.IsFclQtyRecQty) ItemEdit.IsFclQtyRecQty = false;
                }
                OnPropertyChanged(() => Item);
                OnPropertyChanged(() => ItemEdit);
            }
        }
        public Color Color
        {
            get { return _isModify ? Color.LightPink : SystemColors.Control; }
        }
        public bool Save()
        {
            try
            {
                // Returns false on validation errors and true with no service call when nothing
                // changed; exceptions are shown in a message box and return false.
                if (ItemEdit.HasError) return false;
                if (!ItemEdit.IsChanged) return true;
                var result = SaveRecItem(null);
                // When the result carries confirmation type 1 with IsRetry set, MainVM finishes
                // the receipt through SaveRecEnd.
                if (result.ConfirmType == 1 && result.IsRetry) _mv.SaveRecEnd();
                return true;
            }
            catch (Exception ex)
            {
                ex.ExceptionMessageBox();
                return false;
            }
        }

        RecRecItemSave SaveRecItem(RecRecItemSave source)
        {
            if (source == null) source = new RecRecItemSave { Obj = _item, is_modify = _isModify, };
            var result = AppContext.Instans.Call(x => x.SaveRecRecItem(source));
            SaveResultTool.Check(result);
            // The returned result is sent again as the request, recursively, until it is no longer
            // a type-12 retry.
            if (result.IsRetry && result.ConfirmType == 12)
                return SaveRecItem(result);
            else
            {
                ItemEdit.EndEdit();
                UpdateLocalAfterSave(result);
                return result;
            }
        }

        public void SetIsModify(bool b) { _isModify = b; }
        void UpdateLocalAfterSave(RecRecItemSave p)
        {
            // The current line is replaced by a copy of what the server returned, with its
            // baseline quantity reset, so later edits compare against the saved values.
            _item = (p.Obj.Clone() as RecRecItem).InitSpecified();
            _item.rec_qty_last = _item.rec_qty.GetValueOrDefault();
            OnPropertyChanged(() => ItemEdit);
            _mv.BackendOrderChanged(p.Order);
        }
        #endregion

        public bool IsReadOnly
        {
            get
            {
                // A check_status_id of 2, or a line with an empty id, is read-only.
                if (Item != null) if (Item.check_status_id == 2) return true;
                if (string.IsNullOrEmpty(Item.id)) return true;
                return false;
            }
        }

        public string RecQtyText
        {
            get
            {
                // For example, a case size of 12 gives the label 来货件(*12).
                if (ItemEdit.IsFclQtyRecQty) return string.Format("来货件(*{0})", _item.fcl_qty);
                else return "来货数量";
            }
        }

        public Color RecQtyTextColor
        {
            get
            {
                if (ItemEdit.IsFclQtyRecQty) return Color.Red;
                return Color.FromArgb(0, 64, 192);
            }
        }

        public void ShiftRecQtyRate()
        {
            // Toggles only when a line is loaded and has a usable case size, then notifies the
            // label bindings.
            if (_item == null) return;
            if (!_item.IsFclEnable()) return;
            ItemEdit.IsFclQtyRecQty = !ItemEdit.IsFclQtyRecQty;
            OnPropertyChanged(() => RecQtyText);
            OnPropertyChanged(() => RecQtyTextColor);
        }

        public void ResetItem()
        {
            if (ItemEdit.IsEditing)
                ItemEdit.CancelEdit();
            _item = null;
            OnPropertyChanged(() => ItemEdit);
        }

        List<Code> _quality_status;
        public List<Code> quality_status
        {
            get
            {
                if (_quality_status == null)
                    _quality_status = AppContext.Instans.Codes.GetEditCodes(CodeTypeNames.quality_status).ToList();
                return _quality_status;
            }
        }

        public bool Clone()
        {
            if (Item == null) return false;
            // Only a line that already has a rec_id can be cloned; the copy has its rec_id cleared
            // and becomes the current line.
            if (string.IsNullOrEmpty(Item.rec_id)) return false;
            var p = (RecRecItem)Item.Clone();
            p.rec_id = string.Empty;
            ChangeItem(p);
            return true;
        }
    }

    public static class RecRecItemExt
    {
        /// <summary>
        /// 是否启用了件数单位
        /// </summary>
        /// <param name="Item"></param>
        /// <returns></returns>
        public static bool IsFclEnable(this RecRecItem Item)
        {
            // For example, an fcl_qty of 0, or one equal to the configured InvalidateFCLQty, means
            // no case unit.
            return Item.fcl_qty != 0
                && Item.fcl_qty != AppContext.Instans.Configs.System.FCL.InvalidateFCLQty;
        }
    }
}
