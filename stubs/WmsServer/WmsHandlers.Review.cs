// Part of the stand-in server (see Program.cs): the review stations (ReviewMatLoad records) and
// the waves waiting at each (ReviewSum records), the orders to review (ReviewModel records with
// their lines and, once reviewed, their packs), the conveyor ports (PCVRQuery), the review
// exceptions and the occupied collection seats. Checking a line and posting an order change the
// stored records; a posted order gets its packs, and a difference between the checked and the
// expected quantities is stored as a review exception.
using System;
using System.Linq;
using Smart.Data.WMS;

namespace WmsServer
{
    /// <summary>How often a pack label (mark, the pack id) was printed.</summary>
    public class MarkPrintCount
    {
        public string id { get; set; }
        public string review_task_id { get; set; }
        public int count { get; set; }
    }

    public partial class WmsHandlers
    {
        /// <summary>
        /// The waves of the station that still have an order to review, with their order and line
        /// counts.
        /// </summary>
        public ReviewSum[] GetReviewable(int mat_id, bool mat_idSpecified)
        {
            return _store.All<ReviewSum>().Where(x => x.mat_id == mat_id)
                .Select(x => new { sum = x, reviews = _store.All<ReviewModel>().Where(r => r.pick_task_id == x.pick_task_id).ToList() })
                .Where(x => x.reviews.Any(r => !r.IsReviewed))
                .Select(x =>
                {
                    x.sum.bill_count = x.reviews.Count;
                    x.sum.detail_count = x.reviews.Sum(r => r.details.Length);
                    return x.sum;
                })
                .ToArray();
        }

        public ReviewModel[] GetReviewsByPickTask(string pick_task_id)
        {
            return _store.All<ReviewModel>().Where(x => x.pick_task_id == pick_task_id).ToArray();
        }

        /// <summary>
        /// The order of that id or code; null when there is none.
        /// </summary>
        public ReviewModel GetReview(string id)
        {
            return _store.All<ReviewModel>().FirstOrDefault(x => x.id == id || x.code == id);
        }

        public PackResult EPMGetPacks(string review_id)
        {
            return GetPackResult(review_id);
        }

        public PackResult GetPackResult(string review_id)
        {
            var r = StoredReview(review_id);
            return new PackResult { packs = r.packs ?? new ReviewPack[0], item_packs = r.detail_packs ?? new ReviewItemPack[0] };
        }

        /// <summary>
        /// Stores the checked quantity of an order's line.
        /// </summary>
        public void PostReviewItem(ReviewItem p)
        {
            var r = _store.All<ReviewModel>().FirstOrDefault(x => x.details.Any(d => d.id == p.id));
            if (r == null) throw new Exception(string.Format("复核明细{0}不存在", p.id));
            if (r.IsReviewed) throw new Exception(string.Format("复核单{0}已复核", r.code));
            var d = r.details.First(x => x.id == p.id);
            d.check_qty = p.check_qty;
            d.is_checked = p.is_checked;
            d.checked_at = p.checked_at;
            d.check_qtySpecified = d.is_checkedSpecified = d.checked_atSpecified = true;
        }

        /// <summary>
        /// Finishes the review of an order whose lines are all checked: its status, counts,
        /// reviewer and packer, and its packs; a difference is stored as a review exception.
        /// </summary>
        public void PostReview(PostReviewParam p)
        {
            var r = StoredReview(p.task_id);
            if (r.IsReviewed) throw new Exception(string.Format("复核单{0}已复核", r.code));
            if (r.details.Any(x => !x.is_checked)) throw new Exception(string.Format("复核单{0}还有未复核的商品", r.code));
            r.status_id = (int)WMSEnum.TaskStatus.Reviewed;
            r.checked_by = p.checked_by;
            r.checked_at = DateTime.Now;
            r.packed_by = p.packed_by;
            r.packed_by_name = _store.All<Account>().Where(x => x.id == p.packed_by).Select(x => x.name).FirstOrDefault();
            r.status_idSpecified = r.checked_bySpecified = r.checked_atSpecified = r.packed_bySpecified = true;
            SetCounts(r, p);
            var diff = r.details.Where(x => x.check_qty != x.qty)
                .Select(x => string.Format("{0} {1} 应复核{2:0.##} 实复核{3:0.##}", x.inv_code, x.inv_name, x.qty, x.check_qty.GetValueOrDefault()))
                .ToList();
            if (diff.Count > 0)
                _store.Save(new ReviewExceptionQuery { id = r.id, code = r.code, partner_name = r.partner_name, created_at = DateTime.Now, error = string.Join("; ", diff) });
        }

        /// <summary>
        /// Changes the pack counts of a reviewed order; changed counts make its packs anew.
        /// </summary>
        public void ReUpdateReviewTask(PostReviewParam p)
        {
            var r = StoredReview(p.task_id);
            if (!r.IsReviewed) throw new Exception(string.Format("复核单{0}尚未复核", r.code));
            if (p.is_pack_count_updated) SetCounts(r, p);
        }

        /// <summary>
        /// Counts one more print of each mark.
        /// </summary>
        public UpdateMarksPrintCountParam UpdatePrintMarkCount(UpdateMarksPrintCountParam p)
        {
            var r = StoredReview(p.review_task_id);
            foreach (var mark in p.marks ?? new string[0])
            {
                if (!(r.packs ?? new ReviewPack[0]).Any(x => x.id == mark))
                    throw new Exception(string.Format("复核单{0}没有箱号{1}", r.code, mark));
                var c = _store.All<MarkPrintCount>().FirstOrDefault(x => x.id == mark)
                    ?? _store.Save(new MarkPrintCount { id = mark, review_task_id = r.id });
                c.count++;
            }
            return p;
        }


        public ReviewExceptionQuery[] GetReviewExceptionQuery()
        {
            return _store.All<ReviewExceptionQuery>().OrderByDescending(x => x.created_at).ToArray();
        }

        public CollSeatOccupied[] GetCollSeatOccupied()
        {
            return _store.All<CollSeatOccupied>().ToArray();
        }

        /// <summary>
        /// Frees the collection seat.
        /// </summary>
        public void ClearCollSeatOccupied(CollSeatOccupied p)
        {
            _store.Save(p, true);
        }

        private ReviewModel StoredReview(string id)
        {
            var r = _store.All<ReviewModel>().FirstOrDefault(x => x.id == id);
            if (r == null) throw new Exception(string.Format("复核单{0}不存在", id));
            return r;
        }

        /// <summary>
        /// Stores the counts and makes the packs: one full-case pack per full-case line (its
        /// boxes), lcl_count mixed boxes and lcl1_count bags, the mixed lines going into the first
        /// box (or bag); pack ids are the order code and a running number.
        /// </summary>
        private static void SetCounts(ReviewModel r, PostReviewParam p)
        {
            r.fcl_count = p.fcl_count;
            r.lcl_count = p.lcl_count;
            r.lcl1_count = p.lcl1_count;
            r.fcl_countSpecified = r.lcl_countSpecified = r.lcl1_countSpecified = true;
            var packs = new System.Collections.Generic.List<ReviewPack>();
            var links = new System.Collections.Generic.List<ReviewItemPack>();
            Func<int, int, int, ReviewPack> add = (type, index, boxes) =>
            {
                var pack = new ReviewPack { id = string.Format("{0}.{1}", r.code, packs.Count + 1), pack_type_id = type, index = index, box_count = boxes, coll_seat_id = r.review_seat_code };
                packs.Add(pack);
                return pack;
            };
            var fcl = r.details.Where(x => x.is_fcl && x.fcl_checked_pack_count > 0).ToList();
            for (var i = 0; i < fcl.Count; i++)
            {
                var pack = add(2, i + 1, fcl[i].fcl_checked_pack_count);
                links.Add(new ReviewItemPack { id = pack.id + "-" + fcl[i].id, pack_id = pack.id, detail_id = fcl[i].id });
            }
            for (var i = 0; i < p.lcl_count; i++) add(1, i + 1, 1);
            for (var i = 0; i < p.lcl1_count; i++) add(3, i + 1, 1);
            var first = packs.FirstOrDefault(x => x.pack_type_id == 1) ?? packs.FirstOrDefault(x => x.pack_type_id == 3);
            if (first != null)
                links.AddRange(r.details.Where(x => !x.is_fcl && x.check_qty > 0)
                    .Select(x => new ReviewItemPack { id = first.id + "-" + x.id, pack_id = first.id, detail_id = x.id }));
            r.packs = packs.ToArray();
            r.detail_packs = links.ToArray();
        }
    }
}
