/*
 * Summarises one customer's shipping packs. It holds the full pack list and the contact details,
 * and narrows the list to the customer's own packs by calling the filter delegate with each pack
 * and partner_u_code. The selection flag and the box counts are recomputed from that filtered view
 * on every read, so they change as soon as items, partner_u_code or any pack's is_checked changes.
 * The counts include only checked packs, split by pack_type_id: 1 for loose, 3 for cold-chain
 * loose and 2 for full cases.
 */
using System.Collections.Generic;
using System.Linq;
using Smart.Data.WMS;
using System;


namespace WMS.Man
{
    /// <summary>
    /// 发包汇总信息
    /// </summary>
    public class LTPPackSumItem
    {
        /// <summary>
        /// Decides whether a pack belongs to this summary. It receives the current partner_u_code
        /// as its second argument.
        /// </summary>
        private Func<LTPPack, string, bool> _filter;
        public LTPPackSumItem( Func<LTPPack, string, bool> filter)
        {
            // The filter is stored unchecked. items must be set before myItems is read, because
            // LINQ Where throws on a null source.
            _filter = filter;
            // Printing is allowed unless a caller turns it off.
            is_printable = true;
            // The creation time is fixed when the object is built, because the setter is private.
            created_at = DateTime.Now;
        }
        /// <summary>
        /// 制包时间
        /// </summary>
        public DateTime created_at { get; private set; }
        /// <summary>
        /// 发货方式
        /// </summary>
        public string delivery_way { get; set; }

        /// <summary>
        /// 发包集合
        /// </summary>
        public IEnumerable<LTPPack> items { get; set; }
        /// <summary>
        /// 发包集合--自己的
        /// </summary>
        public IEnumerable<LTPPack> myItems { get { return items.Where(x => _filter(x, partner_u_code)); } }

        /// <summary>
        /// 是否选中--是否被选中过
        /// </summary>
        public bool is_selected
        {
            get
            {
                // True if any own pack is checked. With no matching packs this returns false.
                return myItems.Any(x => x.is_checked);
            }
            set
            {
                // Only the filtered packs are changed, so packs of other customers keep their
                // state.
                foreach (var item in myItems)
                { item.is_checked = value; }
            }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string tel { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string partner_name { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        public string partner_u_code { get; set; }
        /// <summary>
        /// 散件数
        /// </summary>
        public int lcl_count { get { return myItems.Where(y => y.is_checked && y.pack_type_id == 1).Sum(y => y.box_count); } }
        /// <summary>
        /// 冷链散件数
        /// </summary>
        public int lcl_count1 { get { return myItems.Where(y => y.is_checked && y.pack_type_id == 3).Sum(y => y.box_count); } }
        /// <summary>
        /// 整箱数
        /// </summary>
        public int fcl_count { get { return myItems.Where(y => y.is_checked && y.pack_type_id == 2).Sum(y => y.box_count); } }
        /// <summary>
        /// 共计件数
        /// </summary>
        public int all_count { get { return myItems.Where(y => y.is_checked).Sum(y => y.box_count); } }

        /// <summary>
        /// 收货人
        /// </summary>
        public string link_man { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string address { get; set; }
        /// <summary>
        /// 仓库人员--是否能打印发包汇总包装
        /// </summary>
        public bool is_printable { get; set; }
    }
}
