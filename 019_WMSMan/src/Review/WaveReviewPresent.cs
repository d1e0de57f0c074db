using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Calmerio.Helper;
using Calmerio.Win;
using Calmerio.WMS.Config;
using Smart.Data.WMS;
using WindowsFormsToolkit.CommandManager;
using WindowsFormsToolkit.MVVM;

namespace WMS.Man.Review
{
    /// <summary>
    /// 复核台: the review station of this machine (MatConfig.MatName, else the machine name), the
    /// waves (pick tasks) waiting at it, and the wave under review with its orders (review tasks)
    /// and its lines merged by storage seat, unchecked and checked. A scan opens a wave (by its pick
    /// task or one of its orders) or checks a line; an order whose lines are all checked is posted
    /// with its pack counts and its pack labels (封箱标签) are printed.
    /// </summary>
    public class WaveReviewPresent : ViewModel
    {
        private const string MARK_FMT_NAME = "Review";

        public WaveReviewPresent()
        {
            Reviewables = new ActiveBindingList<ReviewSum>();
            ReviewTasks = new ActiveBindingList<ReviewModel>();
            UnCheckedItems = new BindingList<ReviewItem>();
            CheckedItems = new BindingList<ReviewItem>();
            CmdRefresh = new ActionCommand("刷新(F5)", () => MatId != 0, () => Run(RefreshReviewables));
            CmdPrintMark = new ActionCommand("打印封箱(F11)", () => CurrentTask != null && CurrentTask.IsReviewed, () => Run(PrintMark));
            // 自动复核 (MatConfig.IsAutoReview) checks every line with its quantity, as cold-chain
            // stations without differences do.
            CmdAutoComplete = new ActionCommand("自动复核(F12)", () => Wave != null && !Wave.IsChecked() && AppContext.Instans.Configs.MatConfig.IsAutoReview, () => Run(AutoComplete));
        }

        private static BizConfig.ReviewConfig ReviewConfig
        {
            get { return AppContext.Instans.Configs.System.Review; }
        }

        /// <summary>
        /// The review station (ReviewMatLoad.id) of this machine; 0 until Init found it.
        /// </summary>
        public int MatId { get; private set; }

        public string MatCode { get; private set; }

        /// <summary>
        /// The station is stopped (not ready) on the server.
        /// </summary>
        public bool IsStopped { get; private set; }

        public ActiveBindingList<ReviewSum> Reviewables { get; private set; }

        public Wave Wave { get; private set; }

        public ActiveBindingList<ReviewModel> ReviewTasks { get; private set; }

        public BindingList<ReviewItem> UnCheckedItems { get; private set; }

        public BindingList<ReviewItem> CheckedItems { get; private set; }

        public ReviewModel CurrentTask
        {
            get { return ReviewTasks.ActiveItem; }
        }

        /// <summary>
        /// The packer named for the orders posted from now on.
        /// </summary>
        public PackSeatUser Packer { get; private set; }

        public string PackedByText
        {
            get { return Packer == null ? "打包员:双击选择" : "打包员:" + Packer.UserName; }
        }

        public string WaveText
        {
            get
            {
                if (Wave == null) return string.Format("复核台:{0}", MatCode);
                return string.Format("复核台:{0}  波次:{1} {2}  单{3} 行{4}  待拣巷道:{5}", MatCode, Wave.pick_task_id, Wave.TaskDesc, Wave.bill_count, Wave.detail_count, Wave.WaitRoutes);
            }
        }

        public ICommand CmdRefresh { get; private set; }

        public ICommand CmdPrintMark { get; private set; }

        public ICommand CmdAutoComplete { get; private set; }

        /// <summary>
        /// Runs an action of the screen; its error is shown, not thrown.
        /// </summary>
        private static void Run(Action a)
        {
            try
            {
                a();
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
            }
        }

        /// <summary>
        /// Finds this machine's review station and loads its waves.
        /// </summary>
        public void Init()
        {
            Run(() =>
            {
                var name = AppContext.Instans.Functions.GetMatName();
                var mat = AppContext.Instans.Call(s => s.GetReviewMatLoad(new ReviewMatLoadQuery())).FirstOrDefault(x => x.code == name);
                if (mat == null) throw new Exception(string.Format("本机{0}不是复核台，请在本机设置中指定复核台机器名", name));
                MatId = mat.id;
                MatCode = mat.code;
                IsStopped = !mat.is_ready;
                OnPropertyChanged("WaveText");
                RefreshReviewables();
            });
        }

        public void RefreshReviewables()
        {
            var items = AppContext.Instans.Call(s => s.GetReviewable(MatId, true)) ?? new ReviewSum[0];
            Reviewables.Assign(items, (x, y) => true);
            if (Reviewables.ActiveItem == null) Reviewables.ChangeCurrentItem(Reviewables.FirstOrDefault());
        }

        /// <summary>
        /// Opens the wave the user is on in the wave list.
        /// </summary>
        public void ChangeWave()
        {
            Run(() =>
            {
                if (Reviewables.ActiveItem != null) OpenWave(Reviewables.ActiveItem);
            });
        }

        /// <summary>
        /// Opens the first of this station's waves whose tote is at a conveyor port.
        /// </summary>
        public void ChangeWaveByCVR()
        {
            Run(() =>
            {
                var ports = AppContext.Instans.Call(s => s.CVRQuery()) ?? new PCVRQuery[0];
                var rs = ports.OrderBy(x => x.port)
                    .Select(p => Reviewables.FirstOrDefault(x => x.pick_task_id == p.pick_task_id))
                    .FirstOrDefault(x => x != null);
                if (rs == null)
                {
                    Misc.InfoMessageBox("输送线上没有本复核台待复核的波次");
                    return;
                }
                Reviewables.ChangeCurrentItem(rs);
                OpenWave(rs);
            });
        }

        /// <summary>
        /// With 波次锁定 (IsLockWave) a wave begun must be finished before another is opened.
        /// </summary>
        private void OpenWave(ReviewSum rs)
        {
            if (ReviewConfig.IsLockWave && Wave != null && Wave.pick_task_id != rs.pick_task_id
                && !Wave.IsChecked() && Wave.details.Any(x => x.is_checked))
                throw new Exception(string.Format("波次{0}尚未复核完成，不能开始新的波次", Wave.pick_task_id));
            var w = new Wave(rs)
            {
                pick_task_id = rs.pick_task_id,
                review_seat_code = rs.review_seat_code,
                bill_count = rs.bill_count,
                detail_count = rs.detail_count,
                is_high_grade = rs.is_high_grade,
                WaitRouteList = (rs.Routes ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList(),
            };
            w.InitWave();
            foreach (var t in w.ReviewTasks)
            {
                t.InitItems();
                if (t.packs == null) t.packs = new ReviewPack[0];
                if (t.detail_packs == null) t.detail_packs = new ReviewItemPack[0];
            }
            ReviewTasks.Assign(w.ReviewTasks, (x, y) => true);
            ReviewTasks.ChangeCurrentItem(ReviewTasks.FirstOrDefault());
            UpdateItems(w);
            Wave = w;
            OnPropertyChanged("WaveText");
        }

        private void UpdateItems(Wave w)
        {
            UnCheckedItems.Clear();
            CheckedItems.Clear();
            if (w == null) return;
            foreach (var item in w.Items.OrderBy(x => x.seat_id))
                (item.is_checked ? CheckedItems : UnCheckedItems).Add(item);
            ReviewTasks.ResetBindings();
        }

        /// <summary>
        /// A scan: a waiting wave's pick task opens it; in the open wave an item's code, barcode,
        /// name or short code checks its line, an order's id or code goes to it (and posts the
        /// orders whose post failed before); else the order (review task) of that id or code opens
        /// its wave.
        /// </summary>
        public void MainInput(string code)
        {
            var key = ReviewConfig.GetBarcode(code.Trim());
            if (string.IsNullOrEmpty(key)) return;
            var rs = Reviewables.FirstOrDefault(x => x.pick_task_id == key);
            if (rs != null)
            {
                Reviewables.ChangeCurrentItem(rs);
                OpenWave(rs);
                return;
            }
            if (Wave != null)
            {
                var item = ReviewItem.FindByKey(Wave.Items, key, false).FirstOrDefault();
                if (item != null)
                {
                    Check(item, AskQty(item));
                    return;
                }
                if (ReviewItem.FindByKey(Wave.Items, key, true).Any())
                    throw new Exception(string.Format("{0}已复核", key));
                var task = Wave.ReviewTasks.FirstOrDefault(x => x.id == key || x.code == key);
                if (task != null)
                {
                    ReviewTasks.ChangeCurrentItem(task);
                    PostChecked();
                    return;
                }
            }
            var review = AppContext.Instans.Call(s => s.GetReview(key));
            if (review == null) throw new Exception(string.Format("未找到{0}对应的波次、复核单或商品", key));
            rs = Reviewables.FirstOrDefault(x => x.pick_task_id == review.pick_task_id);
            if (rs == null) throw new Exception(string.Format("复核单{0}的波次{1}不在本复核台的待复核波次中", key, review.pick_task_id));
            Reviewables.ChangeCurrentItem(rs);
            OpenWave(rs);
            ReviewTasks.ChangeCurrentItem(ReviewTasks.FirstOrDefault(x => x.id == review.id));
        }

        /// <summary>
        /// A double click on an unchecked line checks it.
        /// </summary>
        public void InputByClick(object current)
        {
            Run(() =>
            {
                var item = current as ReviewItem;
                if (item == null || item.is_checked) return;
                Check(item, AskQty(item));
            });
        }

        /// <summary>
        /// With 自动确认数量 (IsAutoComfirmQty) the line's quantity is taken; else the user confirms
        /// or lowers it.
        /// </summary>
        private static decimal AskQty(ReviewItem item)
        {
            if (ReviewConfig.IsAutoComfirmQty) return item.qty;
            var text = InputTextMessageBox.ShowDialog(string.Format("{0} {1} 应复核{2:0.##}，输入复核数量", item.inv_code, item.inv_name, item.qty), item.qty.ToString("0.##"));
            decimal qty;
            if (!decimal.TryParse(text, out qty) || qty < 0) throw new Exception("复核数量必须是不小于0的数字");
            if (qty > item.qty) throw new Exception(string.Format("复核数量{0:0.##}大于应复核数量{1:0.##}", qty, item.qty));
            return qty;
        }

        private void AutoComplete()
        {
            foreach (var item in Wave.Items.Where(x => !x.is_checked).ToList())
                Check(item, item.qty);
        }

        /// <summary>
        /// Checks a wave line: the quantity goes to its orders' lines in turn, each posted to the
        /// server; then every order whose lines are all checked is posted.
        /// </summary>
        private void Check(ReviewItem item, decimal qty)
        {
            var left = qty;
            var now = DateTime.Now;
            foreach (var d in item.GetDetails())
            {
                var part = Math.Min(left, d.qty);
                left -= part;
                var c = d.Copy();
                c.check_qty = part;
                c.is_checked = true;
                c.checked_at = now;
                c.SetSpecified();
                c.checked_atSpecified = true;
                AppContext.Instans.Call(s => s.PostReviewItem(c));
                d.check_qty = part;
                d.is_checked = true;
                d.checked_at = now;
            }
            item.check_qty = qty;
            item.is_checked = true;
            item.checked_at = now;
            UpdateItems(Wave);
            PostChecked();
        }

        /// <summary>
        /// Posts every order of the wave whose lines are all checked; a finished wave leaves the
        /// station's list.
        /// </summary>
        private void PostChecked()
        {
            var ready = Wave.ReviewTasks.Where(x => !x.IsReviewed && x.details.All(d => d.is_checked)).ToList();
            foreach (var task in ready)
                PostReview(task);
            if (ready.Count > 0 && Wave.IsChecked())
            {
                RefreshReviewables();
                Misc.InfoMessageBox(string.Format("波次{0}复核完成", Wave.pick_task_id));
            }
        }

        /// <summary>
        /// Posts a checked order with its pack counts (full cases from its lines, mixed boxes as
        /// 默认拼箱数 or as the user enters them) and the packer, then fetches the packs the server
        /// made and, with 复核完成打印封箱单 (EORPM), prints their labels.
        /// </summary>
        private void PostReview(ReviewModel task)
        {
            var p = new PostReviewParam
            {
                task_id = task.id,
                checked_by = AppContext.Instans.CurrentUser.id,
                fcl_count = task.details.Where(x => x.is_fcl).Sum(x => x.fcl_checked_pack_count),
                lcl_count = task.details.Any(x => !x.is_fcl && x.check_qty > 0) ? AskLclCount(task, ReviewConfig.DefaultPackBoxCount) : 0,
                lcl1_count = 0,
                packed_by = Packer == null ? (int?)null : Packer.UserId,
            };
            AppContext.Instans.Call(s => s.PostReview(p));
            task.status_id = (int)WMSEnum.TaskStatus.Reviewed;
            task.fcl_count = p.fcl_count;
            task.lcl_count = p.lcl_count;
            task.lcl1_count = p.lcl1_count;
            task.checked_by = p.checked_by;
            task.packed_by = p.packed_by;
            task.packed_by_name = Packer == null ? null : Packer.UserName;
            LoadPacks(task);
            ReviewTasks.ResetBindings();
            if (ReviewConfig.EORPM) PrintMarks(task, null);
        }

        private static void LoadPacks(ReviewModel task)
        {
            var r = AppContext.Instans.Call(s => s.GetPackResult(task.id));
            task.packs = r.packs ?? new ReviewPack[0];
            task.detail_packs = r.item_packs ?? new ReviewItemPack[0];
        }

        /// <summary>
        /// With 允许更新打包数量 (IsUpdatePackQty) the user enters the mixed-box count; 0 only with
        /// 封箱件数允许为0 (IsAllowZeroPack).
        /// </summary>
        private static int AskLclCount(ReviewModel task, int count)
        {
            if (!ReviewConfig.IsUpdatePackQty) return count;
            var text = InputTextMessageBox.ShowDialog(string.Format("{0} {1} 输入拼箱数", task.code, task.partner_name), count.ToString());
            int n;
            if (!int.TryParse(text, out n) || n < 0) throw new Exception("拼箱数必须是不小于0的整数");
            if (n == 0 && !ReviewConfig.IsAllowZeroPack) throw new Exception("封箱件数不能为0");
            return n;
        }

        /// <summary>
        /// Prints the labels of the order's packs (marks null: all) with fmt\Review.frx when
        /// 打印封箱标签 is set for the system and this machine, and counts the print.
        /// </summary>
        private static void PrintMarks(ReviewModel task, List<string> marks)
        {
            if (!ReviewConfig.IsPrintMark || !AppContext.Instans.Configs.MatConfig.IsPrintMark) return;
            var packs = task.packs.Where(x => marks == null || marks.Contains(x.id)).OrderBy(x => x.index).ToList();
            if (packs.Count == 0) return;
            var rows = packs.Select(x => new
            {
                task.code,
                task.partner_name,
                task.partner_addr,
                task.line_name,
                pack_id = x.id,
                x.index,
                pack_count = task.packs.Length,
                x.pack_type_id,
                x.box_count,
                x.coll_seat_id,
            }).ToList();
            if (!Calmerio.Tools.CommPrint.Print.Instans.SendToPrinter(rows, MARK_FMT_NAME, null)) return;
            var pum = new UpdateMarksPrintCountParam { review_task_id = task.id, marks = packs.Select(x => x.id).ToArray() };
            AppContext.Instans.Call(s => s.UpdatePrintMarkCount(pum));
        }

        private void PrintMark()
        {
            var task = CurrentTask;
            if (task == null) return;
            if (!task.IsReviewed) throw new Exception(string.Format("复核单{0}尚未复核完成，不能打印封箱标签", task.code));
            if (task.packs.Length == 0) LoadPacks(task);
            PrintMarks(task, null);
        }

        /// <summary>
        /// Reprints the labels of the reviewed order the user is on; with 允许更新打包数量 the user
        /// may change its mixed-box count first, and the server then makes its packs anew.
        /// </summary>
        public void DRPMReprint()
        {
            Run(() =>
            {
                var task = CurrentTask;
                if (task == null) return;
                if (!task.IsReviewed) throw new Exception(string.Format("复核单{0}尚未复核完成，不能补打封箱标签", task.code));
                var ss = new PostReviewParam { task_id = task.id, fcl_count = task.fcl_count, lcl_count = task.lcl_count, lcl1_count = task.lcl1_count };
                if (ReviewConfig.IsUpdatePackQty && task.details.Any(x => !x.is_fcl))
                {
                    var n = AskLclCount(task, task.lcl_count);
                    if (n != task.lcl_count)
                    {
                        ss.lcl_count = n;
                        ss.is_pack_count_updated = true;
                        ss.checked_by = AppContext.Instans.CurrentUser.id;
                        task.lcl_count = n;
                    }
                }
                if (ReviewConfig.EORPM) AppContext.Instans.Call(s => s.ReUpdateReviewTask(ss));
                if (ss.is_pack_count_updated) LoadPacks(task);
                ReviewTasks.ResetBindings();
                PrintMarks(task, null);
            });
        }

        /// <summary>
        /// Names the packer (a user of the 打包员 role) of the orders posted from now on.
        /// </summary>
        public void SetPacker()
        {
            Run(() =>
            {
                var u = RoleUserHelper.Instanse.Get(RoleNames.Packer);
                if (u == null) return;
                Packer = new PackSeatUser { SeatId = MatId, UserId = u.id, UserName = u.name };
                OnPropertyChanged("PackedByText");
            });
        }
    }
}
