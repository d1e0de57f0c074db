using Smart.Data.WMS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace FDACodeTools
{
    /// <summary>
    /// The codes scanned for the current item. Items (the scan window's list) and the item's
    /// fda_code ('#'-separated) are kept in step; each code counts the pack size (qty) of its drug
    /// record in the shared list, or 1 when there is none.
    /// </summary>
    public class ItemsMan
    {
        private List<FDADrug> _drugs;
        private BindingList<InputItem> _items;
        private Calmerio.WMS.Config.BizConfig.FDACodeConfig _cfg;
        private IFDAItem _item;

        public ItemsMan(List<FDADrug> drugs, BindingList<InputItem> items, Calmerio.WMS.Config.BizConfig.FDACodeConfig cfg)
        {
            this._drugs = drugs;
            this._items = items;
            this._cfg = cfg;
        }

        /// <summary>
        /// Starts on a new item with the codes it already holds.
        /// </summary>
        public void Init(IFDAItem item)
        {
            _item = item;
            _items.Clear();
            foreach (var value in item.Codes())
            {
                _items.Add(NewItem(item, value));
            }
        }

        /// <summary>
        /// Adds a scanned code and returns the quantity it counts. A code already scanned, or one
        /// that would count more than the checked quantity, is refused.
        /// </summary>
        public int Add(IFDAItem item, InputValue iv)
        {
            if (_items.Any(x => x.value == iv.Value))
                throw new Exception("监管码已扫描:" + iv.Value);
            var newItem = NewItem(item, iv.Value);
            var qty = AllQty + newItem.qty;
            if (!_cfg.IsIgnoreCheckCount && qty > item.fda_checked_qty)
                throw new Exception(string.Format("扫描数量{0}超过应扫数量{1}", qty, item.fda_checked_qty));
            _items.Add(newItem);
            Save(item);
            return newItem.qty;
        }

        public void Remove(IFDAItem item, string value)
        {
            var x = _items.FirstOrDefault(_ => _.value == value);
            if (x == null) throw new Exception("监管码未扫描:" + value);
            _items.Remove(x);
            Save(item);
        }

        public void RemoveAll(IFDAItem item)
        {
            _items.Clear();
            Save(item);
        }

        /// <summary>
        /// The scanned quantity equals the item's checked quantity.
        /// </summary>
        public bool IsEqual
        {
            get { return _item != null && AllQty == _item.fda_checked_qty; }
        }

        private int AllQty
        {
            get { return _items.Sum(x => x.qty); }
        }

        private InputItem NewItem(IFDAItem item, string value)
        {
            var code = InputValue.GetCode(value);
            var drug = _drugs
                .Where(x => x.code == code && x.inv_id == item.inv_id)
                .OrderByDescending(x => x.updated_at)
                .FirstOrDefault();
            return new InputItem()
            {
                value = value,
                qty = drug == null ? 1 : drug.qty,
                updated_at = DateTime.Now.Ticks
            };
        }

        private void Save(IFDAItem item)
        {
            item.fda_code = string.Join("#", _items.Select(x => x.value));
        }
    }
}
