/*
 * Builds the data behind a wave review screen: a form bound to a WaveReviewPresent, and a Wave
 * model that loads the review tasks for one pick task through AppContext service calls. InitWave
 * needs pick_task_id set first, because GetReviews reads it. It clears ReviewTasks, fetches the
 * tasks, rejects a result in which any detail id repeats, and, when two config flags are on,
 * attaches pack data to each task. It then rebuilds Items by merging all task details that share a
 * seat_id. ReviewTaskDetail pairs one detail with its task for display, and the helper extensions
 * test tasks for B2C type and quantity mismatch.
 */
using Smart.Data.WMS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsToolkit.MVVM;

namespace WMS.Man.Review
{
    public partial class FrmWaveReviewMain : frmWaveReviewBase, IBaseFormView
    {
        /// <summary>
        /// The explicit interface members forward to the form's own Show and MdiParent, so code
        /// holding an IBaseFormView can show and parent the form.
        /// </summary>
        void IBaseFormView.Show()
        {
            base.Show();
        }
        Form IBaseFormView.MdiParent
        {
            get { return this.MdiParent; }
            set { this.MdiParent = value; }
        }
    }

    public class frmWaveReviewBase : WMS.Man.BaseFormView<WaveReviewPresent>
    {
        /// <summary>
        /// The parameterless constructor creates a new WaveReviewPresent and chains to the
        /// constructor that hands it to the base view.
        /// </summary>
        public frmWaveReviewBase()
            : this(new WaveReviewPresent())
        {

        }

        public frmWaveReviewBase(WaveReviewPresent viewModel)
            : base(viewModel)
        {
        }
    }

    public class ReviewTaskDetail
    {
        public int? PackSeat
        {
            get
            {
                // B2C tasks take the seat from the detail's sort value, and all other tasks use
                // the task's pack_seat_id; GetHashCode on an int-backed enum gives its integer
                // value for the comparison.
                if (ReviewTask.move_type_id==MoveTypes.B2COut.GetHashCode()) return Detail.sort;
                return ReviewTask.pack_seat_id;
            }
        }

        public String Partner
        {
            get
            {
                return this.ReviewTask == null ? String.Empty : this.ReviewTask.partner_name;
            }
        }

        public Decimal Qty
        {
            get
            {
                return this.Detail == null ? 0M : this.Detail.qty;
            }
        }

        public Decimal? CheckedQty
        {
            // With no Detail this returns 0 rather than null.
            get { return this.Detail == null ? 0M : this.Detail.check_qty; }
        }

        public Decimal? ICheckedQty
        {
            get { return this.Detail == null ? 0M : this.Detail.check_qty; }
        }

        public ReviewItem Detail { get; set; }
        public ReviewModel ReviewTask { get; set; }

        public Boolean IsChecked
        {
            get
            {
                // True only when the owning task's status equals Reviewed; it reads ReviewTask
                // without a null check.
                return this.ReviewTask.status_id == WMSEnum.TaskStatus.Reviewed.GetHashCode();
            }
        }
    }

    public class PackSeatUser
    {
        public Int32 SeatId { get; set; }
        public Int32? UserId { get; set; }
        public String UserName { get; set; }
    }

    /// <summary>
    /// 波次
    /// </summary>
    public class Wave : WindowsFormsToolkit.MVVM.ViewModel
    {
        /// <summary>
        /// The ReviewSum passed to the constructor is kept here and exposed through TaskDesc and
        /// Config.
        /// </summary>
        ReviewSum _rs;

        public string TaskDesc { get { return _rs.task_desc; } }

        public Wave(ReviewSum rs)
        {
            _rs = rs;
            this.ReviewTasks = new List<ReviewModel>();
            this.Items = new List<ReviewItem>();
        }

        public ReviewSum Config { get { return _rs; } }

        /// <summary>
        /// Joins the distinct route entries with commas, so ["A","B","A"] gives "A,B".
        /// </summary>
        public String WaitRoutes { get { return string.Join(",", WaitRouteList.Distinct().ToArray()); } }

        public List<String> WaitRouteList { get; set; }

        public String pick_task_id { get; set; }

        public String review_seat_code { get; set; }

        public List<ReviewModel> ReviewTasks { get; set; }

        public int bill_count { get; set; }

        public int detail_count { get; set; }

        private ReviewModel GetReview(String id)
        {
            return AppContext.Instans.Call(srv => srv.GetReview(id));
        }
        
        private ReviewModel[] GetReviews()
        {
            return AppContext.Instans.Call(srv => srv.GetReviewsByPickTask(this.pick_task_id));
        }

        public void InitWave()
        {
            // Clearing first means a repeated call replaces the task list instead of appending to
            // it.
            this.ReviewTasks.Clear();

            var reviews = GetReviews();
            
            // Validation runs before anything is added, so a bad result leaves ReviewTasks empty.
            ValidateReviews(reviews);

            foreach (var item in reviews)
            {
                // Pack data costs one extra service call per task, and only when both the review
                // EORPM flag and IsEPMPrintPackList are set.
                if (AppContext.Instans.Configs.System.Review.EORPM && AppContext.Instans.Configs.MatConfig.IsEPMPrintPackList) {
                    var epminfo = AppContext.Instans.Call(srv => srv.EPMGetPacks(item.id));
                    item.packs = epminfo.packs;
                    item.detail_packs = epminfo.item_packs;
                }

                this.ReviewTasks.Add(item);
            }


            // Items is derived from ReviewTasks, so it has to be rebuilt after the task list
            // changes.
            this.InitWaveItems();
        }

        /// <summary>
        /// 验证返回结果
        /// </summary>
        /// <param name="items"></param>
        private void ValidateReviews(IEnumerable<ReviewModel> items)
        {
            // Detail ids are counted across all tasks together. Two tasks that each hold a detail
            // with id "X" give a count of 2, and that throws.
            var r = items.SelectMany(x => x.details).GroupBy(x => x.id).Select(x => new { id = x.Key, count = x.Count() });
            //重复的元素
            if(r.Any(x=>x.count>1)) throw new Exception("服务器忙，数据加载异常，请重试");

        }

        public Boolean IsPackSeatAssigned { get; set; }

        public Boolean IsRf { get; set; }

        public bool is_high_grade { get; set; }

        public ReviewModel GetReviewTask(string review_task_id)
        {
            return this.ReviewTasks.Where(x => x.id == review_task_id).FirstOrDefault();
        }

        public List<ReviewItem> Items { get; set; }

        /// <summary>
        /// 所有任务判定是否验货完成
        /// </summary>
        public Boolean IsChecked()
        {
            // True when no task has a status other than Reviewed, so an empty task list also
            // counts as checked.
            return !this.ReviewTasks.Any(x => x.status_id != WMSEnum.TaskStatus.Reviewed.GetHashCode());
        }

        /// <summary>
        /// 获取所有波次明细
        /// </summary>
        public IEnumerable<ReviewItem> details
        {
            get
            {
                // Flattens the details of every task in list order, and is read again each time it
                // is enumerated.
                return this.ReviewTasks.SelectMany(x => x.details);
            }
        }

        /// <summary>
        /// 组合波次物料
        /// </summary>
        private void InitWaveItems()
        {
            var aaa = this.ReviewTasks.SelectMany(x => x.details).ToList();

            // 按货位分类
            var items = from x in this.details
                        group x by x.seat_id into sd
                        select new ReviewItem(sd.ToList())
                        {
                            // Descriptive fields come from the first detail in each seat group,
                            // while quantities are totals. For example, two details at seat 5 with
                            // qty 3 and 2 and check_qty 3 and 1 give qty 5 and check_qty 4.
                            // is_checked holds only if every detail is checked, is_oos is set if
                            // any detail's is_oos has a value, and checked_at is the latest time.
                            seat_id = sd.Key,

                            inv_code = sd.First().inv_code,
                            approval_no = sd.First().approval_no,
                            inv_asst_code = sd.First().inv_asst_code,
                            inv_name = sd.First().inv_name,
                            fcl_qty = sd.First().fcl_qty,
                            inv_id = sd.First().inv_id,
                            bat_code = sd.First().bat_code,
                            lot_no = sd.First().lot_no,
                            qty = sd.Sum(f => f.qty),
                            expr_tx = sd.First().expr_tx,
                            prod_tx = sd.First().prod_tx,
                            is_fcl = sd.First().is_fcl,
                            price = sd.First().price,
                            inv_spec = sd.First().inv_spec,
                            inv_barcode = sd.First().inv_barcode,
                            inv_mah = sd.First().inv_mah,
                            inv_manu = sd.First().inv_manu,
                            inv_origin = sd.First().inv_origin,
                            inv_unit_name = sd.First().inv_unit_name,

                            check_qty = sd.Sum(f => f.check_qty),
                            is_checked = !sd.Any(c => !c.is_checked),
                            is_oos = sd.Any(z => (z.is_oos.HasValue)),
                            checked_at = sd.Max(c => c.checked_at),
                            fcl_pack_count = sd.Sum(c => c.fcl_pack_count)
                        };
            // The grouping query is deferred and runs during this loop, after the old Items are
            // cleared.
            this.Items.Clear();
            foreach (var item in items)
            {
                this.Items.Add(item);
            }
        }
    }

    public class B2CDiff
    {
        public int Sort { get; set; }
        public List<ReviewItem> Items { get; set; }
    }

    public static class ReviewModelHelper
    {
        public static bool IsB2C(this ReviewModel m)
        {
            // Compares the task's move type with the integer value of MoveTypes.B2COut.
            return m.move_type_id == MoveTypes.B2COut.GetHashCode();
        }

        /// <summary>
        /// 是否有复核异单
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public static bool IsHasError(this ReviewModel m)
        {
            // A task counts as having an error as soon as one of its details has a checked
            // quantity that differs from its required qty.
            return m.details.Any(x => x.check_qty != x.qty);
        }
    }
}
