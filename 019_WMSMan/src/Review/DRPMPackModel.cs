/*
 * Wraps a ReviewModel for the packing view and exposes its id, pack seat, partner name and counts
 * or sums over its item collections as read-only properties. Every getter reads the wrapped model
 * on each call, so nothing is cached. The only state of its own is the pair of settable LCL
 * fields.
 */
namespace WMS.Man.Review
{
    using System;
    using Smart.Data.WMS;
    using System.Linq;
    using System.Collections.Generic;

    public class DRPMPackModel
    {
        public ReviewModel ReviewModel { get { return _m; } }
        private ReviewModel _m;
        
        /// <summary>
        /// A null pack_seat_id formats as an empty string, giving just "包装位-&gt;".
        /// </summary>
        public string key_tip { get { return string.Format("包装位->{0}", pack_seat_id); } }

        /// <summary>
        /// Both LCL fields start at 1 until a caller sets them.
        /// </summary>
        public DRPMPackModel(ReviewModel m)
        {
            _m = m;
            lcl_type_id = 1;
            lcl_count = 1;
        }
        public String id
        {
            get
            {
                return _m.id;
            }
        }

        public int? pack_seat_id
        {
            get
            {
                return _m.pack_seat_id;
            }
        }

        public string parnter_full_name
        {
            get
            {
                return _m.partner_full_name;
            }
        }

        /// <summary>
        /// 包裹数量
        /// </summary>
        public int pack_count
        {
            get
            {
                return _m.packs.Count();
            }
        }

        /// <summary>
        /// 可以装配的商品总数
        /// </summary>
        public Int32 packable_items_count
        {
            get
            {
                return _m.packable_items.Count();
            }
        }

        public Int32 checkable_lcl_items_count
        {
         
            get
            {
                // Counts every checkable item whose is_fcl is anything other than true.
                return _m.checkable_items.Where(x => x.is_fcl != true).Count();
            }
        }

        public IEnumerable<ReviewItem> checkable_items
        {

            get
            {
                return _m.checkable_items;
            }
        }

        public Int32 packed_items_count
        {
            get
            {
                return _m.packed_items.Count();
            }
        }

        public Int32 packable_lcl_item_count
        {
            get
            {
                return _m.packable_lcl_items.Count();
            }
        }

        public Int32 packable_lcl_item_sum_qty
        {
            get
            {
                // Each item is cast to CheckedItem, so an element of another type throws
                // InvalidCastException. The nullable Sum skips null quantities and returns 0 for
                // an empty set, so .Value does not throw. For example, 3, null and 2 give 5.
                return (Int32)_m.packable_lcl_items.Sum(x => ((CheckedItem)x).check_qty).Value;
            }
        }

        public int packable_fcl_pack_count
        {
            get
            {
                // Adds up pack counts rather than items. Two items with 3 and 4 checked packs give
                // 7, while packable_fcl_item_count gives 2.
                int aa = _m.packable_fcl_items.Sum(x => x.fcl_checked_pack_count);
                return aa;
            }
        }

        public Int32 packable_fcl_item_count
        {
            get
            {
                return _m.packable_fcl_items.Count();
            }
        }

        public int lcl_type_id { get; set; }

        public int lcl_count { get; set; }
    }

}
