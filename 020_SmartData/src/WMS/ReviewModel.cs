/*
 * Adds derived views to the XML-bound ReviewModel, computed from its details, detail_packs and
 * packs arrays. It totals quantity, size, weight and box counts, picks out lines that can still be
 * checked or packed, and splits packs by pack_type_id. Nothing is cached: every computed member is
 * re-evaluated from the arrays on each access, so later edits to the arrays show up right away.
 * Almost every member reads details, and the LINQ calls on it throw if it is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Smart.Data.WMS.Helper;

namespace Smart.Data.WMS {
    public partial class ReviewModel {

        /// <summary>
        /// Hands the review to ReviewHelper.BillHelper.UpdateAddress2 only when two things hold:
        /// the config for this oid has IsMarkUse2ndAddress on, and partner_wh_address is non-empty.
        /// Otherwise it does nothing.
        /// </summary>
        public void UpdateByAddress2() {
            if (AppContext.Instans.Configs.GetOConfig(oid).Send.IsMarkUse2ndAddress) {
                if (!string.IsNullOrEmpty(partner_wh_address))
                    ReviewHelper.BillHelper.UpdateAddress2(this);
            }
        }

        public bool CheckFDACodeExists(string code) {

            // A detail's fda_code can hold several codes joined by '#'. They are split and
            // flattened, so a line with "A#B" matches code "B". The comparison is exact and
            // case-sensitive.
            IEnumerable<string> fda_code_set = this.details.SelectMany(x => x.fda_code.Split('#'));
            return fda_code_set.Any(x => x == code);
        }

        /// <summary>
        /// Points each detail's Review back to this model. Until this runs, the items have no link
        /// to their parent review.
        /// </summary>
        public void InitItems() {
            foreach (var item in details) {
                item.Review = this;
            }
        }

        public string partner_full_name {
            get {
                return string.Format("{0} {1}", partner_name, partner_contact);
            }
        }

        public string CodesString { get; set; }

        /// <summary>
        /// Only status_id 4 counts as reviewed.
        /// </summary>
        public bool IsReviewed {
            get {
                return status_id == 4;
            }
        }

        public IEnumerable<ReviewItem> checkable_items {
            get {
                return details.Where(x => x.is_checked == false);
            }
        }

        public decimal sum_qty {
            get { return details.Sum(x => x.qty); }
        }

        /// <summary>
        /// Lines with a null check_qty are skipped. LINQ's nullable Sum gives 0, not null, when
        /// every value is null or details is empty.
        /// </summary>
        public decimal? sum_checked_qty {
            get {
                return details.Sum(x => x.check_qty);
            }
        }

        public IEnumerable<ReviewItem> packable_items {
            get {
                // Left join on detail id, keeping only rows with no match. A line with
                // detail_packs rows yields only non-null dpj and drops out. A line with none
                // yields one null dpj and stays. Result: lines that are checked, have check_qty
                // above 0 and are not in any pack yet.
                var q = from d in this.details
                        where d.is_checked
                        && d.check_qty > 0
                        join dp in this.detail_packs on d.id equals dp.detail_id into dp_join
                        from dpj in dp_join.DefaultIfEmpty()
                        where dpj == null
                        select d;

                // ToList takes a snapshot. The LCL and FCL filters below run on it, re-running
                // this query each time they are read.
                return q.ToList();
            }
        }
        public IEnumerable<ReviewItem> packable_lcl_items {
            get {
                return packable_items.Where(x => !x.is_fcl);
            }
        }
        public IEnumerable<ReviewItem> packable_fcl_items {
            get {
                return packable_items.Where(x => x.is_fcl);
            }
        }
    
        public decimal size {
            get {
                return details.Sum(x => x.size);
            }
        }

        public decimal weight {
            get {
                return details.Sum(x => x.weight);
            }
        }
        /// <summary>
        /// 整件箱数总和
        /// </summary>
        public decimal all_fcl_pack {
            get {
                return details.Sum(x => x.fcl_pack_count);
            }
        }
        /// <summary>
        /// 未复核的整件箱数
        /// </summary>
        public decimal unchecked_fcl_pack {
            get {
                // Example: 10 boxes in all with 6 on checked lines gives 4.
                return all_fcl_pack - checked_fcl_pack;
            }
        }
        /// <summary>
        /// 已复核的整件箱数
        /// </summary>
        public decimal checked_fcl_pack {
            get {
                return details.Where(x=>x.is_checked == true).Sum(x => x.fcl_pack_count);
            }
        }

        /// <summary>
        /// 已包装的箱数
        /// </summary>
        public decimal packed_fcl_pack {
            get {
                // packed_items holds only checked lines with check_qty above 0, so boxes on
                // unchecked lines are never counted here.
                return packed_items.Sum (x => x.fcl_pack_count);
            }
        }
        /// <summary>
        /// 未包装的箱数
        /// </summary>
        public decimal unpacked_fcl_pack {
            get {
                // Unchecked lines' boxes land in this result. Example: 10 in all, 3 packed gives
                // 7.
                return all_fcl_pack - packed_fcl_pack;
            }
        }
        /// <summary>
        /// 已装箱的明细
        /// </summary>
        public IEnumerable<ReviewItem> packed_items {
            get {
                // A line with several detail_packs rows comes out once, so its
                // fcl_pack_count is summed once in packed_fcl_pack.
                var q = from d in this.details
                        where d.is_checked == true
                        && d.check_qty > 0
                        join dp in this.detail_packs on d.id equals dp.detail_id into dp_join
                        where dp_join.Any()
                        select d;

                return q.ToList();
            }
        }

        
        /// <summary>
        /// 小件箱
        /// </summary>
        public  IEnumerable<ReviewPack> lcl_packs {
            get {
                // pack_type_id 1 marks these packs; 2 and 3 feed fcl_packs and lcl1_packs below.
                return this.packs.Where(x => x.pack_type_id == 1);
            }
        }
        /// <summary>
        /// 整件箱数
        /// </summary>
        public int pack_box_count_big {
            // Read from the stored counters, not counted from the packs array, so the two can
            // differ.
            get {
                return this.fcl_count;
            }
        }
        /// <summary>
        /// 小件箱数
        /// </summary>
        public int pack_box_count {
            get {
                return this.lcl_count;
            }
        }
        /// <summary>
        /// 小件袋数
        /// </summary>
        public int pack_bag_count {
            get {
                return this.lcl1_count;
            }
        }
        /// <summary>
        /// 小件总数（箱+袋）
        /// </summary>
        public int lcl_all_count {
            get {
                // Example: lcl_count 3 and lcl1_count 2 give 5.
                return this.lcl_count + this.lcl1_count;
            }
        }
        public IEnumerable<ReviewPack> lcl1_packs {
            get {
                return this.packs.Where(x => x.pack_type_id == 3);
            }
        }
        public IEnumerable<ReviewPack> fcl_packs {
            get {
                return this.packs.Where(x => x.pack_type_id == 2);
            }
        }
        public decimal checked_weight {
            get {
                // A null check_qty counts as 0, so that line adds no weight.
                return details.Sum(x => (x.check_qty.HasValue ? x.check_qty.Value : 0) * x.lcl_weight);
            }
        }
        /// <summary>
        /// 小件预估箱数总和
        /// </summary>
        public decimal lcl_est_pack_count {
            get {
                // An fcl_qty of 0 is replaced by int.MaxValue to avoid dividing by zero, so such a
                // line adds almost nothing. Example: qty 30 with fcl_qty 12 adds 2.5. Fractions
                // are summed without rounding.
                return this.details.Where(x => !x.is_fcl).Sum(x => x.qty / (x.fcl_qty == 0 ? int.MaxValue : x.fcl_qty));
            }
        }

        public int lcl_qty_sum {
            get {
                // The cast truncates after summing: 2.5 + 1.7 gives 4. A total outside the int
                // range throws OverflowException.
                return (int)this.details.Where(x => !x.is_fcl).Sum(x => x.qty);
            }
        }
        public decimal lcl_size {
            get {
                return this.details.Where(x => !x.is_fcl).Sum(x => x.size);
            }
        }
        public int lcl_item_count {
            get {
                return this.details.Where(x => !x.is_fcl).Count();
            }
        }
        public int item_count {
            get {
                return this.details.Count();
            }
        }
        public int item_count_checked {
            get {
                return this.details.Where(x => x.is_checked).Count();
            }
        }
        /// <summary>
        /// 复核单对应的箱单是否已生成
        /// </summary>
        public bool IsWayBillCreated {
            get;
            set;
        }
        public bool IsCancelPrintMark {
            get;
            set;
        }
        public int B2CPrintTimes {
            get;
            set;
        }
        public Bitmap CodeQr {
            get {
                // Builds a 256×256 QR image of code. It returns null when code is empty or when
                // generation throws.
                if (string.IsNullOrEmpty(this.code)) return null;
                try {
                    return StringHelper.GetQrImage(this.code, 256, 256, false);
                } catch {
                    return null;
                }
            }
        }

        public Bitmap PartnerCodeQr {
            get {
                // Same as CodeQr, but encodes partner_code.
                if (string.IsNullOrEmpty(this.partner_code)) return null;
                try {
                    return StringHelper.GetQrImage(this.partner_code, 256, 256, false);
                } catch {
                    return null;
                }
            }
        }
    }
}
