/*
 * Wraps a ReviewMatLoad for display and exposes its review-seat and load counts as read-only
 * properties. Only is_ready is writable: setting it calls the service to change the seat status,
 * and the model is updated only if that call succeeds.
 */
using Smart.Data.WMS;
using System;
using System.ComponentModel.DataAnnotations;
using Calmerio.Win;

namespace WMS.Man.PickTask
{
    public class ReviewMatLoadVM : ViewObject<ReviewMatLoad>
    {
        public ReviewMatLoadVM(ReviewMatLoad s) : base(s)
        {
        }

        public string code
        {
            get
            {
                return Model.code;
            }
        }

        public int left
        {
            get
            {
                return Model.review_seat_count_left;
            }
        }

        public bool is_ready
        {
            get
            {
                return Model.is_ready;
            }
            set
            {
                try
                {
                    // Ready passes the current user's id to the service; not ready passes null in
                    // that position, with the third boolean false instead of true.
                    if (value)
                        AppContext.Instans.Call(s => s.SetReviewSeatStatus(Model.id, true, true, true, AppContext.Instans.CurrentUser.id, true));
                    else
                        AppContext.Instans.Call(s => s.SetReviewSeatStatus(Model.id, true, false, true, null, true));
                    // Reached only when the service call does not throw, so a failed call leaves
                    // is_ready unchanged and its exception is discarded.
                    Model.is_ready = value;
                }
                catch
                {
                }
            }
        }

        public int max_split_count
        {
            get
            {
                return Model.max_split_count;
            }
        }

        public bool is_review_tag_installed
        {
            get
            {
                return Model.is_tag_installed;
            }
        }

        public int item_count
        {
            get
            {
                return Model.item_count;
            }
        }

        public int item_count_working
        {
            get
            {
                // Counts the items not yet checked; for example, 10 items with 4 checked gives 6.
                return Model.item_count - Model.item_count_checked;
            }
        }

        public int box_count_cached
        {
            get
            {
                return Model.box_count_cached;
            }
        }

        public int box_count_picking
        {
            get
            {
                return Model.box_count_picking;
            }
        }
        public int box_count_working
        {
            get
            {
                return Model.box_count_working;
            }
        }

        public int box_cache_max
        {
            get
            {
                return Model.box_cache_max;
            }
        }

        public decimal fcl_count_working
        {
            get
            {
                return Model.fcl_count_working;
            }
        }

        public ReviewSeatLoad[] ReviewSeatLoads
        {
            get
            {
                return Model.ReviewSeatLoads;
            }
        }
    }
}
