/*
 * Lets a user assign groups of pick bills to review mats and then post each group as a pick task
 * through the application service. InitBills fills the bound lists and, unless _rsz.is_fcl_pick is
 * set, loads the review mats that fit the wave config. SetView must be called before the commands
 * run, because CmdAdd reads the mat grid's selection through _bsMat. CmdAdd, CmdAuto and CmdRemove
 * set or clear each group's RmL and move the chosen mat's used count up or down with it. CmdPost
 * sends the groups, records failed fragments in ErrorBills and closes the view only when every
 * post succeeds.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Calmerio.Helper;
using Calmerio.WMS.Config;
using Smart.Data.WMS;
using WindowsFormsToolkit.MVVM;

#endregion

namespace WMS.Man.PickTask
{
    public class PickTaskReviewSeatPresent : ViewModel
    {
        /// <summary>
        /// The groups as first passed to InitBills; PostBill takes task_desc for every post from
        /// the first of them.
        /// </summary>
        private IEnumerable<PickTaskModel> _items;
        private IEnumerable<ReviewMatLoad> _mats;
        private ICreatePickTaskView _view;
        /// <summary>
        /// Binding source behind the review mat grid, taken from the view in SetView; CmdAdd and
        /// ValidateAdd read the selected mat from its Current.
        /// </summary>
        private BindingSource _bsMat;
        /// <summary>
        /// Its is_fcl_pick flag switches the whole screen into full-case mode: no mats are loaded
        /// and every group is posted without a mat.
        /// </summary>
        private RSZSum _rsz;
        /// <summary>
        /// May be null; InitBills then keeps only B2B mats, and PostBill sends B2C flags as false
        /// or 0.
        /// </summary>
        private BizConfig.PickConfig.PickTaskCreate.WaveConfig _wc;

        public PickTaskReviewSeatPresent()
        {
            BillsView = new Calmerio.Win.SortableBindingListA<PickTaskModel>();
            BillListView = new Calmerio.Win.SortableBindingListA<Pickable>();
            MatsView = new Calmerio.Win.ActiveBindingList<ReviewMatLoad>();
            ErrorBills = new List<string>();
            // NeedRefresh stays false until PostBill runs, so closing without posting tells the
            // caller nothing changed.
            PickTaskCreateResult = new PickTaskCreateResult {NeedRefresh = false};
        }

        public Calmerio.Win.SortableBindingListA<PickTaskModel> BillsView { get; private set; }

        public Calmerio.Win.SortableBindingListA<Pickable> BillListView { get; private set; }

        public Calmerio.Win.ActiveBindingList<ReviewMatLoad> MatsView { get; private set; }


        public void SetView(ICreatePickTaskView view)
        {
            _view = view;
            // The cast assumes the view is an AssignReviewMatView.
            _bsMat = (_view as AssignReviewMatView).bsReviewMat;
        }

        /// <summary>
        /// 更新重叠比例
        /// </summary>
        private void UpdateOverlapRate(IEnumerable<PickTaskModel>items)
        {
            // Per partner, only the largest overlap_count counts, and these are summed over
            // partners and taken as a percentage of all detail lines. Example: partner A with
            // overlaps 2 and 3 gives 3, partner B with 1 gives 1, so 4 of 20 detail lines is 20.
            foreach(var item in items)
            {
                var gg = item.Bills.GroupBy(bill => bill.partner_u_code);
                var sum = gg.Select(x => x.Max(y => y.overlap_count)).Sum(x => x);
                var detailSum = item.Bills.Sum(x => x.detail_count);
                // With no detail lines the rate is left as it was instead of dividing by zero.
                if(detailSum == 0)
                    continue;
                // The decimal cast keeps the fraction instead of truncating it.
                item.OverlapRate = sum / (decimal)detailSum * 100;
            }
        }
        public void InitBills(BizConfig.PickConfig.PickTaskCreate.WaveConfig wc,RSZSum rsz,IEnumerable<PickTaskModel> items)
        {
            _wc = wc;
            UpdateOverlapRate(items);
            _items = items;
            _rsz = rsz;
            BillsView.AssignItems(items);
            BillListView.AssignItems(items.SelectMany(x => x.Bills));

            // Full-case mode needs no review mat, so MatsView is left as it is.
            if(_rsz.is_fcl_pick)
                return;

            _mats = AppContext.Instans.Call(srv => srv.GetReviewMatLoad(new ReviewMatLoadQuery { rsz_id = rsz.id}));
            if(wc == null)
                _mats =_mats.Where(x => x.is_b2b);
            else
            {
                // A mat passes if either its B2C flag or its B2B flag matches the wave; a positive
                // MatMaxSplitCount also caps its split count.
                _mats = _mats.Where(x => x.is_b2c == wc.IsB2C || x.is_b2b == wc.IsB2B());
                if(wc.MatMaxSplitCount > 0)
                    _mats = _mats.Where(x => x.max_split_count <= wc.MatMaxSplitCount);
            }
            MatsView.Clear();
            // Only ready mats that still have free review seats are offered, sorted by code.
            foreach(var mat in _mats.Where(x => x.is_ready  && x.review_seat_count_free > 0).OrderBy(x => x.code))
            {
                MatsView.Add(mat);
            }
        }

        /// <summary>
        /// Each get builds a new command. It is enabled only when the current group has no mat yet
        /// and the selected mat still has seats left.
        /// </summary>
        public WindowsFormsToolkit.CommandManager.ICommand CmdAdd { get { return new WindowsFormsToolkit.CommandManager.ActionCommand("分配"
            , () => BillsView.Current != null && BillsView.Current.RmL == null && _bsMat.Count > 0 && _bsMat.Current != null && ((ReviewMatLoad)_bsMat.Current).review_seat_count_left > 0
            , () =>
                {
                    if(!ValidateAdd())
                        return;
                    // The group now holds the mat, and used counts this assignment against the
                    // mat.
                    BillsView.Current.RmL = (ReviewMatLoad) _bsMat.Current; ;
                    ((ReviewMatLoad)_bsMat.Current).used++;
                }
                
            );
        }
        }


        private bool ValidateAdd()
        {
            // A group needing more pack seats than the mat's max_split_count is let through only
            // when IsAddBill is set. Example: 4 seats needed, 2 allowed, not an add bill, so it is
            // refused.
            if(BillsView.Current.PackSeatCount > ((ReviewMatLoad)_bsMat.Current).max_split_count)
            {
                if(BillsView.Current.IsAddBill)
                {
                    return true;
                }
                else
                {
                    Misc.ErrrorMessageBox(string.Format("当前分拣任务要求的{0}分拨位:,大于复核台{1} 的{2}分拨位,不能分配"
                                                        , BillsView.Current.PackSeatCount
                                                        , MatsView.ActiveItem.code
                                                        , MatsView.ActiveItem.max_split_count));
                    return false;
                }
            }
            else if(BillsView.Current.PackSeatCount > 1 && BillsView.Current.AvgDetailCount > 3 && !((ReviewMatLoad) _bsMat.Current).is_tag_installed)
            {
                Misc.ErrrorMessageBox("并单数大于0且平均明细大于3，不允许在未安装复核标签的复核台上操作");
                return false;
            }
            else if(BillsView.Current.PackSeatCount == 1 && MatsView.ActiveItem.is_tag_installed)
            {
                if(!Misc.ComfirmMessage("确定一个包装位需求的任务分配到多包装位复核台?"))
                    return false;
            }
            return true;
        }

        public WindowsFormsToolkit.CommandManager.ICommand CmdAuto
        {
            get
            {
                // The can-execute check is a constant false, so the command is never enabled.
                return new WindowsFormsToolkit.CommandManager.ActionCommand("自动分配"
                    , () => false
                    , () => { Auto(); }
                    );
            }
        }

        private void Auto()
        {
            // Each unassigned group gets the matching mat with the most seats left; the first
            // group with no match stops the run and leaves later groups unassigned.
            foreach(var bill in BillsView.Where(x => x.RmL == null))
            {
                // Uses BillCount rather than PackSeatCount. A group with BillCount 2 and
                // AvgDetailCount exactly 3 meets none of the three clauses and so finds no mat.
                var mat = MatsView.Where(x => (x.review_seat_count_left > 0 && x.max_split_count >= bill.BillCount) && ((bill.BillCount > 1 && bill.AvgDetailCount > 3 && x.is_tag_installed) || (bill.BillCount == 1 && !x.is_tag_installed) || (bill.AvgDetailCount < 3 && !x.is_tag_installed))).OrderByDescending(x=>x.review_seat_count_left).FirstOrDefault();
                if(mat == null)
                    return;
                bill.RmL = mat;
                mat.used++;
            }
        }

        public WindowsFormsToolkit.CommandManager.ICommand CmdPost
        {
            get
            {
                // Enabled once any group has a mat, or always in full-case mode.
                return new WindowsFormsToolkit.CommandManager.ActionCommand("完成",
                                                                            () =>BillsView.Any(x => x.RmL != null) || _rsz.is_fcl_pick,
                                                                            () =>
                                                                            {
                                                                                if(PostBill())
                                                                                {
                                                                                    _view.Close();
                                                                                }
                                                                            });
            }
        }
        public List<string> ErrorBills { get; private set; }
        private bool PostBill()
        {
            // Cleared so it holds only the failures of this post run.
            ErrorBills.Clear();
            
            var items = new List<PickTaskModel>();
            if (_rsz.is_fcl_pick)
            {
                items = BillsView.ToList();
            }
            else
                items= BillsView.Where(x => x.RmL != null).ToList();
            // Groups without a mat are skipped unless in full-case mode.
            var item = _items.FirstOrDefault();
            var hasError = false;
            foreach(var it in items)
            {
                var billIds = it.Bills.Select(x => x.id).ToArray();
                try
                {
                    var param = new PickTaskPostParam{ bill_ids = billIds.ToArray()
                        ,ReviewGroupRule = AppContext.Instans.Configs.System.Review.ReviewBy.GetHashCode()
                        ,mat_id = _rsz.is_fcl_pick ? -1 : it.RmL.id  //不分拨整件发运任务，不需要指定复核台,传-1
                        ,IsVIP = it.IsVIP
                        ,IsRFPick = it.IsRFPick
                        , rsz_id = _rsz.id
                        , is_fcl_pick = _rsz.is_fcl_pick
                        , is_b2c = _wc != null && _wc.IsB2C
                        , b2c_print_flag = _wc == null ? 0 : _wc.B2CPrintFlag
                        , b2c_wb_print_bat = _wc == null  ? 0 : _wc.B2CPrintCount
                        , task_desc = item.task_desc
                    };

                    // Only B2C waves set b2c_pick_flag: a MaxItemCount of 1 picks the 混拼 or 单拼
                    // variant depending on whether B2CIncludeInv is filled, anything else picks
                    // 大规格_混拼.
                    if(_wc != null && _wc.IsB2C)
                    {
                        if(_wc.MaxItemCount == 1)
                        {
                            if(!string.IsNullOrEmpty(_wc.B2CIncludeInv))
                                param.b2c_pick_flag = (int)EnmB2CPickTaskType.频繁小品种_混拼;
                            else
                                param.b2c_pick_flag = (int)EnmB2CPickTaskType.频繁小品种_单拼;
                        }
                        else
                        {
                            param.b2c_pick_flag = (int)EnmB2CPickTaskType.大规格_混拼;
                        }
                    }

                    // A failed check returns at once: later groups are not posted, NeedRefresh
                    // stays unchanged, and groups already posted have already left BillsView.
                    if(!PickTaskWSHelper.CheckOrGetCheckedBy2(param))
                        return false;
                    // Overwritten on each post, so after the loop it holds the result of the last
                    // successful post.
                    PickTaskCreateResult.Result = AppContext.Instans.Call(srv => srv.PostPickTask(param));
                    // For B2C outbound bills the created task is read back to show which review
                    // seat it went to.
                    if(it.Bills.Any(x=>x.move_type_id == MoveTypes.B2COut.GetHashCode()))
                    {
                        var pick_ret = AppContext.Instans.Call(srv => srv.GetPickTask(PickTaskCreateResult.pick_task_id));
                        if(pick_ret != null)
                            Misc.InfoMessageBox(string.Format("任务已分配到待复核位{0}", pick_ret.review_seat_id));
                    }
                    // Posted groups leave the list, so a retry sends only the rest; items is a
                    // copied list, so this removal does not break the loop.
                    BillsView.Remove(it);
                }
                catch(Exception e)
                {
                    hasError = true;
                    // The message is split on the bill and product markers, and each fragment is
                    // added to ErrorBills; the loop then goes on with the next group.
                    var result = e.Message.Split(new[] {"单据:", " 产品:"}, StringSplitOptions.RemoveEmptyEntries);
                    foreach(var s in result)
                    {
                        ErrorBills.Add(s);
                    }
                    Misc.ExceptionMessageBox(e);
                }
            }
            // Set even after errors, since some groups may already have been posted.
            PickTaskCreateResult.NeedRefresh = true;
            return !hasError;            
        }

        public PickTaskCreateResult PickTaskCreateResult { get; private set; }

        private void RemovePosted(IEnumerable<string>bills)
        {

        }



        public WindowsFormsToolkit.CommandManager.ICommand CmdRemove
        {
            get
            {
                return new WindowsFormsToolkit.CommandManager.ActionCommand("取消"
                    , () => BillsView.Current != null && BillsView.Current.RmL != null
                    , () =>
                        {
                            // Reverses CmdAdd: the mat's used count drops and the group becomes
                            // unassigned again.
                            BillsView.Current.RmL.used--;
                            BillsView.Current.RmL = null;
                        }
                    );
            }
        }
        public IEnumerable<RuleItem> Rules
        {
            get
            {
                // Two fixed rules, id 1 for loose items only and id 2 for full cases only,
                // returned as a new list on each get.
                return GetRules().ToList();
            }
        }
        public class RuleItem
        {
            public int id { get; set; }

            public string name { get; set; }
        }
        private IEnumerable<RuleItem> GetRules()
        {
            yield return new RuleItem { id = 1, name = "仅限散件" };
            yield return new RuleItem { id = 2, name = "仅限整件" };
        }
    }

    /// <summary>
    /// The parameterless constructor gives the form a fresh view model of its own.
    /// </summary>
    public class BaseForm2 : FormView<PickTaskReviewSeatPresent>
    {
        public BaseForm2()
            : this(new PickTaskReviewSeatPresent())
        { }

        public BaseForm2(PickTaskReviewSeatPresent viewModel)
            : base(viewModel)
        { }
    }

    /// <summary>
    /// Handed back to the caller: NeedRefresh says posts were attempted, and Result holds the last
    /// post result.
    /// </summary>
    public class PickTaskCreateResult
    {
        public bool NeedRefresh { get; set; }

        public PickTaskPostResult Result { get; set; }

        public string pick_task_id
        {
            get
            {
                // Empty when nothing has been posted yet.
                return Result == null ? string.Empty : Result.task_id;
            }
        }
    }
}
