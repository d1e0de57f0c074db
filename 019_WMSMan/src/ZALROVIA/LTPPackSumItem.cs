/*
 * Summarises one customer's packing records and totals the boxes on the records that are checked.
 * Every total and the selection state are recomputed on each read from myItems, which passes items
 * through the constructor's predicate together with the current partner_u_code. items must
 * therefore be set before any of these getters run. Setting is_selected writes is_checked on the
 * filtered records, which changes every count.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WMS.Man.ZALROVIA
{
    /// <summary>
    /// 单据待分配汇总项目
    /// </summary>
    public class LTPPackSumItem
    {
        /// <summary>
        /// The predicate gets each record plus partner_u_code and decides whether that record
        /// belongs to this summary.
        /// </summary>
        public LTPPackSumItem(Func<Smart.Data.WMS.LTPPack, string, bool> filter)
        {
            _filter = filter;
            is_printable = true;
            this.created_at = DateTime.Now;
        }
        private Func<Smart.Data.WMS.LTPPack, string, bool> _filter;
        /// <summary>
        /// 单据创建时间
        /// </summary>
        public DateTime created_at { get; private set; }
        /// <summary>
        /// 配送方式 DPS,LA 
        /// </summary>
        public string delivery_way { get; set; }
        /// <summary>
        /// 是否已选择
        /// </summary>
        public bool is_selected
        {
            get
            {
                // This is false when no record passes the filter.
                return myItems.Any(x => x.is_checked);
            }
            set
            {
                // Records outside the filter keep their own checked state.
                foreach (var item in myItems)
                {
                    item.is_checked = value;
                }
            }
        }
        /// <summary>
        /// 所属单据
        /// </summary>
        public IEnumerable<Smart.Data.WMS.LTPPack> items { get; set; }
        /// <summary>
        /// 所属单据
        /// </summary>
        public IEnumerable<Smart.Data.WMS.LTPPack> myItems
        {
            get
            {
                // Because this is evaluated lazily, changing items or partner_u_code changes every
                // later total.
                return items.Where(x => _filter(x, partner_u_code));
            }
        }
        /// <summary>
        /// 电话
        /// </summary>
        public string tel { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string partner_name { get; set; }
        /// <summary>
        /// 客户编码
        /// </summary>
        public string partner_u_code { get; set; }
        /// <summary>
        /// 零箱
        /// </summary>
        public int lcl_count { get { return myItems.Where(y => y.is_checked && (y.pack_type_id == 1)).Sum(y => y.box_count); } }

        /// <summary>
        /// For checked records of pack types 1, 3 and 3 with 2, 4 and 5 boxes, lcl_count gives 2,
        /// lcl_count1 gives 9 and all_count gives 11, since all_count ignores the type.
        /// </summary>
        public int lcl_count1 { get { return myItems.Where(y => y.is_checked && (y.pack_type_id == 3)).Sum(y => y.box_count); } }
        /// <summary>
        /// 整箱
        /// </summary>
        public int fcl_count { get { return myItems.Where(y => y.is_checked && y.pack_type_id == 2).Sum(y => y.box_count); } }

        /// <summary>
        /// 合计箱
        /// </summary>
        public int all_count { get { return myItems.Where(y => y.is_checked).Sum(y => y.box_count); } }

        /// <summary>
        /// 联系人
        /// </summary>
        public string link_man { get; set; }
        /// <summary>
        /// 联系地址
        /// </summary>
        public string address { get; set; }
        /// <summary>
        /// 单据只能已打印过，才能进行下一步操作，同时无法删除货位和箱码信息
        /// </summary>
        public bool is_printable { get; set; }
    }
}
