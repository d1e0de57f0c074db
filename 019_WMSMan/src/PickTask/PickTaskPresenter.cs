using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Calmerio.Helper;
using Calmerio.Win;
using Calmerio.WMS.Config;
using Smart.Data.WMS;
using WindowsFormsToolkit.CommandManager;
using WindowsFormsToolkit.MVVM;

namespace WMS.Man.PickTask
{
    /// <summary>
    /// Presenter of the pick-task screen (PickTaskView): the waiting bills of a zone, narrowed by
    /// owner, line, type, time, text and a column value, with their partners, the zone's review
    /// stations, its post errors, the packing sequences and the lines' release rules; creates pick
    /// tasks from the ticked bills or by wave, through the review-seat (AssignReviewMatView) or
    /// picker (FCLPAView) assignment dialog.
    /// </summary>
    public class PickTaskPresenter : ViewModel
    {
        /// <summary>
        /// The entry of each list that covers all (Sort -1).
        /// </summary>
        private const string All = "ALL";
        private const int ErrorPage = 2;

        private IPickTaskView _view;
        private List<Pickable> _bills = new List<Pickable>();
        private List<Pickable> _filtered = new List<Pickable>();
        private string _owner = All;
        private string _line = All;
        private string _type = All;
        private string _partner;
        private int _pageIndex;
        private DateTime _filterTime;
        private string _sumError;

        public PickTaskPresenter()
        {
            BillView = new SortableBindingListA<Pickable>();
            PartnerView = new SortableBindingListA<PartnerGroup>();
            ReviewSeatView = new SortableBindingList<ReviewMatLoadVM>();
            ErrorListView = new SortableBindingList<Pickable>();
            PackSortListView = new ActiveBindingList<PackSort>();
            PackSortLogListView = new SortableBindingList<PackSortLog>();
            PickLineView = new SortableBindingList<PickLine>();
            CurrentLine = new LineSum { Name = All, Sort = -1 };
            FilterKey = string.Empty;
            FilterValue = string.Empty;
            Filter = string.Empty;
            _filterTime = DateTime.Now;
            PartnerView.ListChanged += PartnerView_ListChanged;
        }

        public void SetView(IPickTaskView view)
        {
            _view = view;
            // The view listens to the counts once it has loaded (it binds then): tell them again.
            var form = view as Form;
            if (form != null) form.Load += (s, e) => NotifyCounts();
        }

        private void NotifyCounts()
        {
            OnPropertyChanged("RowCount");
            OnPropertyChanged("SelectedRowCount");
            OnPropertyChanged("SumError");
        }

        private static BizConfig.PickConfig.PickTaskCreate Config
        {
            get { return AppContext.Instans.Configs.System.Pick.Create; }
        }

        /// <summary>
        /// The bills are shown by partner (the partner grid filters the bill grid) when review
        /// goes by partner.
        /// </summary>
        public bool IsPartnerGroup
        {
            get { return AppContext.Instans.Configs.System.Review.ReviewBy == ReviewBy.ByPartner; }
        }

        #region lists

        public SortableBindingListA<Pickable> BillView { get; private set; }

        public SortableBindingListA<PartnerGroup> PartnerView { get; private set; }

        public SortableBindingList<ReviewMatLoadVM> ReviewSeatView { get; private set; }

        public SortableBindingList<Pickable> ErrorListView { get; private set; }

        public ActiveBindingList<PackSort> PackSortListView { get; private set; }

        public SortableBindingList<PackSortLog> PackSortLogListView { get; private set; }

        /// <summary>
        /// The lines' release rules, shown through the view's bsPickLine.
        /// </summary>
        public SortableBindingList<PickLine> PickLineView { get; private set; }

        /// <summary>
        /// The rows selected in the error grid.
        /// </summary>
        public Func<IEnumerable<Pickable>> GetSelectedErrorItems { get; set; }

        /// <summary>
        /// The error row the user is on.
        /// </summary>
        public Pickable ErrorItem { get; set; }

        #endregion

        #region zone, owner, line, type, partner

        public RSZSum Rsz { get; private set; }

        public LineSum CurrentLine { get; private set; }

        /// <summary>
        /// Reads the zones with their waiting bills; the zone shown stays chosen (else the first),
        /// and its bills are read.
        /// </summary>
        public void UpdateRSZList()
        {
            var items = AppContext.Instans.Call(s => s.GetRSZSum()) ?? new RSZSum[0];
            var keep = Rsz == null ? null : items.FirstOrDefault(x => x.id == Rsz.id);
            Rsz = keep ?? items.OrderBy(x => x.id).FirstOrDefault();
            _view.UpdateRSZList(items);
            LoadBills();
        }

        public void ChangeRSZ(RSZSum rsz)
        {
            if (rsz == null || (Rsz != null && Rsz.id == rsz.id)) return;
            Rsz = rsz;
            LoadBills();
        }

        public void ChangeOwner(OwnerSum owner)
        {
            if (owner.Name == _owner) return;
            _owner = owner.Name;
            UpdateLineList();
            UpdateTypeList();
            FilterBills();
        }

        public void ChangeLine(LineSum line)
        {
            if (line.Name == _line) return;
            _line = line.Name;
            CurrentLine = line;
            _view.ChangeLine();
            UpdateTypeList();
            FilterBills();
        }

        public void ChangeType(TypeSum type)
        {
            if (type.Name == _type) return;
            _type = type.Name;
            FilterBills();
        }

        /// <summary>
        /// The bill grid shows the partner's bills (when bills are shown by partner).
        /// </summary>
        public void ChangePatner(PartnerGroup partner)
        {
            var code = partner == null ? null : partner.partner_u_code;
            if (code == _partner) return;
            _partner = code;
            UpdateBillView();
        }

        /// <summary>
        /// Reads the zone's waiting bills and its errors and rebuilds the lists from them.
        /// </summary>
        private void LoadBills()
        {
            if (Rsz == null)
            {
                _bills = new List<Pickable>();
            }
            else
            {
                var rsz_id = Rsz.id;
                _bills = (AppContext.Instans.Call(s => s.GetPickTaskSum(new PickTaskSumQueryParam { rsz_id = rsz_id })) ?? new Pickable[0]).ToList();
            }
            UpdateOwnerList();
            UpdateLineList();
            UpdateTypeList();
            FilterBills();
            LoadErrors();
        }

        private IEnumerable<Pickable> ByOwner
        {
            get { return _bills.Where(x => _owner == All || x.oname == _owner); }
        }

        private IEnumerable<Pickable> ByLine
        {
            get { return ByOwner.Where(x => _line == All || x.line_name == _line); }
        }

        private static bool IsB2C(Pickable x)
        {
            return x.move_type_id == MoveTypes.B2COut.GetHashCode();
        }

        /// <summary>
        /// The sums of bills by key, behind an entry for all of them (Sort -1); the others are
        /// sorted by name.
        /// </summary>
        private static List<T> Sums<T>(IEnumerable<Pickable> bills, Func<Pickable, string> key, Action<T, List<Pickable>> fill) where T : BaseSum, new()
        {
            var all = bills.ToList();
            var list = new List<T>();
            var a = new T { Name = All, Sort = -1, BillCount = all.Count };
            fill(a, all);
            list.Add(a);
            var sort = 0;
            foreach (var g in all.GroupBy(x => key(x) ?? string.Empty).OrderBy(x => x.Key))
            {
                var s = new T { Name = g.Key, Sort = sort++, BillCount = g.Count() };
                fill(s, g.ToList());
                list.Add(s);
            }
            return list;
        }

        private static void FillLine(LineSum s, List<Pickable> bills)
        {
            s.ItemCount = bills.Sum(x => x.detail_count);
            s.is_b2c = bills.Count > 0 && bills.All(IsB2C);
        }

        /// <summary>
        /// A choice that is no longer listed falls back to all.
        /// </summary>
        private void UpdateOwnerList()
        {
            var items = Sums<OwnerSum>(_bills, x => x.oname, (s, b) => { });
            if (!items.Any(x => x.Name == _owner)) _owner = All;
            _view.UpdateOwnerList(items);
        }

        private void UpdateLineList()
        {
            var items = Sums<LineSum>(ByOwner, x => x.line_name, FillLine);
            var line = items.FirstOrDefault(x => x.Name == _line) ?? items.First();
            var changed = line.Name != _line;
            _line = line.Name;
            CurrentLine = line;
            _view.UpdateLineList(items);
            if (changed) _view.ChangeLine();
        }

        private void UpdateTypeList()
        {
            var items = Sums<TypeSum>(ByLine, x => x.bill_type_name, FillLine);
            if (!items.Any(x => x.Name == _type)) _type = All;
            _view.UpdateTypeList(items);
        }

        #endregion

        #region filters

        /// <summary>
        /// With the time filter on, only bills created up to this time are listed.
        /// </summary>
        public DateTime FilterTime
        {
            get { return _filterTime; }
            set
            {
                if (_filterTime == value) return;
                _filterTime = value;
                OnPropertyChanged("FilterTime");
                FilterBills();
            }
        }

        /// <summary>
        /// Text looked for in the bills' code and partner.
        /// </summary>
        public string Filter { get; set; }

        public string FilterKey { get; set; }

        public string FilterValue { get; set; }

        public bool IsFiltered
        {
            get { return !string.IsNullOrEmpty(FilterKey); }
        }

        public ICommand CmdFind
        {
            get { return new ActionCommand("查找", null, FilterBills); }
        }

        /// <summary>
        /// Lists only the bills whose property key shows value; an empty key lists all.
        /// </summary>
        public void FilterBy(string key, string value)
        {
            FilterKey = key ?? string.Empty;
            FilterValue = value ?? string.Empty;
            FilterBills();
        }

        private static string Shown(Pickable bill, string key)
        {
            var p = typeof(Pickable).GetProperty(key);
            var v = p == null ? null : p.GetValue(bill, null);
            return v == null ? string.Empty : v.ToString();
        }

        /// <summary>
        /// The bills of the chosen owner, line and type that the time, text and column filters let
        /// through; the partner grid sums them, the bill grid shows them (of the chosen partner).
        /// </summary>
        private void FilterBills()
        {
            IEnumerable<Pickable> q = ByLine.Where(x => _type == All || x.bill_type_name == _type);
            if (Config.TimeFilter)
                q = q.Where(x => x.created_at <= FilterTime);
            if (!string.IsNullOrEmpty(Filter))
                q = q.Where(x => (x.code ?? string.Empty).Contains(Filter) || (x.partner_name ?? string.Empty).Contains(Filter));
            if (IsFiltered)
                q = q.Where(x => Shown(x, FilterKey) == FilterValue);
            _filtered = q.ToList();

            var specNotes = (Config.SpecNotes ?? string.Empty).Split(new[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries);
            _view.StopBind(true);
            try
            {
                PartnerView.AssignItems(_filtered.GroupBy(x => x.partner_u_code).Select(g => new PartnerGroup(g, specNotes)));
                if (!PartnerView.Any(x => x.partner_u_code == _partner))
                    _partner = PartnerView.Count == 0 ? null : PartnerView[0].partner_u_code;
                UpdateBillView();
            }
            finally
            {
                _view.StopBind(false);
            }
            OnPropertyChanged("RowCount");
            OnPropertyChanged("SelectedRowCount");
        }

        private void UpdateBillView()
        {
            BillView.AssignItems(IsPartnerGroup ? _filtered.Where(x => x.partner_u_code == _partner) : _filtered);
        }

        /// <summary>
        /// Ticking a partner ticks its bills.
        /// </summary>
        private void PartnerView_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged) return;
            BillView.ResetBindings();
            OnPropertyChanged("SelectedRowCount");
        }

        #endregion

        #region counts

        public int RowCount
        {
            get { return _filtered.Count; }
        }

        public int ItemsCount
        {
            get { return _filtered.Sum(x => x.detail_count); }
        }

        public int SelectedRowCount
        {
            get { return Selected.Count(); }
        }

        public int SelectedItemsCount
        {
            get { return Selected.Sum(x => x.detail_count); }
        }

        private IEnumerable<Pickable> Selected
        {
            get { return _filtered.Where(x => x.Checked); }
        }

        public string SumError
        {
            get { return _sumError; }
            private set
            {
                _sumError = value;
                OnPropertyChanged("SumError");
            }
        }

        #endregion

        #region pages

        /// <summary>
        /// The tab shown: 0 bills, 1 review stations, 2 errors, 3 packing sequences, 4 line
        /// rules; each is read when it is shown.
        /// </summary>
        public int PageIndex
        {
            get { return _pageIndex; }
            set
            {
                if (_pageIndex == value) return;
                _pageIndex = value;
                OnPropertyChanged("PageIndex");
                try
                {
                    LoadPage();
                }
                catch (Exception ex)
                {
                    Misc.ExceptionMessageBox(ex);
                }
            }
        }

        private void LoadPage()
        {
            switch (PageIndex)
            {
                case 1:
                    LoadReviewSeats();
                    break;
                case ErrorPage:
                    LoadErrors();
                    break;
                case 3:
                    LoadPackSorts();
                    break;
                case 4:
                    LoadPickLines();
                    break;
            }
        }

        private void LoadReviewSeats()
        {
            if (Rsz == null) return;
            var rsz_id = Rsz.id;
            var mats = AppContext.Instans.Call(s => s.GetReviewMatLoad(new ReviewMatLoadQuery { rsz_id = rsz_id })) ?? new ReviewMatLoad[0];
            ReviewSeatView.Clear();
            foreach (var m in mats.OrderBy(x => x.code)) ReviewSeatView.Add(new ReviewMatLoadVM(m));
        }

        private void LoadErrors()
        {
            ErrorListView.Clear();
            if (Rsz != null)
            {
                var rsz_id = Rsz.id;
                foreach (var e in AppContext.Instans.Call(s => s.GetRszError(new PickTaskSumQueryParam { rsz_id = rsz_id })) ?? new Pickable[0])
                    ErrorListView.Add(e);
            }
            SumError = string.Format("错误单据:{0}", ErrorListView.Count);
        }

        private void LoadPackSorts()
        {
            PackSortListView.Assign(AppContext.Instans.Call(s => s.GetPackSorts()) ?? new PackSort[0], (a, b) => true);
            PackSortLogListView.Clear();
            foreach (var l in (AppContext.Instans.Call(s => s.GetPackSortLogs()) ?? new PackSortLog[0]).OrderByDescending(x => x.created_at))
                PackSortLogListView.Add(l);
        }

        private void LoadPickLines()
        {
            PickLineView.Clear();
            foreach (var l in AppContext.Instans.Call(s => s.GetPickLine()) ?? new PickLine[0])
                PickLineView.Add(l);
            var view = _view as PickTaskView;
            if (view != null && view.bsPickLine.DataSource != PickLineView) view.bsPickLine.DataSource = PickLineView;
        }

        #endregion

        #region commands

        public ICommand CmdRefresh
        {
            get
            {
                return new ActionCommand("刷新(F5)", null, Reload);
            }
        }

        public ICommand CmdSelectAll
        {
            get
            {
                return new ActionCommand("全选", () => BillView.Count > 0, () =>
                {
                    var value = !BillView.All(x => x.Checked);
                    foreach (var b in BillView) b.Checked = value;
                    BillView.ResetBindings();
                    OnPropertyChanged("SelectedRowCount");
                });
            }
        }

        /// <summary>
        /// One pick task of the ticked bills.
        /// </summary>
        public ICommand CmdPickSum
        {
            get
            {
                return new ActionCommand("汇总分拣(F8)", () => SelectedRowCount > 0,
                    () => CreatePickTask(null, new[] { NewTask(Selected, "汇总分拣") }));
            }
        }

        /// <summary>
        /// Ends the ticked bills: they leave picking.
        /// </summary>
        public ICommand CmdAbort
        {
            get
            {
                return new ActionCommand("终止", () => SelectedRowCount > 0, () =>
                {
                    var ids = Selected.Select(x => x.id).ToArray();
                    if (!Misc.ComfirmMessage(string.Format("确定终止选中的{0}张单据?", ids.Length))) return;
                    AppContext.Instans.Call(s => s.AbortPick(ids));
                    Reload();
                });
            }
        }

        /// <summary>
        /// Cuts the ticked bills' lines down to the stock there is, so the rest can be picked.
        /// </summary>
        public ICommand CmdPartAbort
        {
            get
            {
                return new ActionCommand("部分终止", () => SelectedRowCount > 0, () =>
                {
                    var ids = Selected.Select(x => x.id).ToArray();
                    if (!Misc.ComfirmMessage(string.Format("确定按库存终止选中的{0}张单据中缺货的明细?", ids.Length))) return;
                    AppContext.Instans.Call(s => s.CancelByQty(ids));
                    Reload();
                });
            }
        }

        /// <summary>
        /// Runs the first wave of the line (by order) that finds bills.
        /// </summary>
        public ICommand CmdAPT
        {
            get
            {
                return new ActionCommand("自动波次", () => BillView.Count > 0, () =>
                {
                    var wc = LineWaves().FirstOrDefault(x => GetBatches(x).Any());
                    if (wc == null)
                    {
                        Misc.InfoMessageBox("没有符合波次定义的单据");
                        return;
                    }
                    WavePick(wc);
                });
            }
        }

        /// <summary>
        /// Checks the B2C error bill again, so that it can be picked once its cause is gone.
        /// </summary>
        public ICommand CmdB2CRetry
        {
            get
            {
                return new ActionCommand("重试", () => ErrorItem != null && IsB2C(ErrorItem), () =>
                {
                    var ids = new[] { ErrorItem.id };
                    AppContext.Instans.Call(s => s.B2CInitRetry(ids));
                    Reload();
                });
            }
        }

        private void Reload()
        {
            UpdateRSZList();
            if (PageIndex != ErrorPage) LoadPage();
        }

        #endregion

        #region pick tasks

        private PickTaskModel NewTask(IEnumerable<Pickable> bills, string desc)
        {
            return new PickTaskModel(bills, desc) { IsRFPick = Rsz.is_tag_pick != 1 };
        }

        /// <summary>
        /// The waves of the wave menu for the current line: those for its kind (B2C or not) that
        /// name the line, else those that name no line.
        /// </summary>
        private IEnumerable<BizConfig.PickConfig.PickTaskCreate.WaveConfig> LineWaves()
        {
            var items = AppContext.Instans.Configs.System.Pick.Create.WaveConfigs.Where(x => !x.IsSys && x.IsB2C == CurrentLine.is_b2c);
            items = items.Any(x => x.IncludeLines == CurrentLine.Name) ? items.Where(x => x.IncludeLines == CurrentLine.Name) : items.Where(x => string.IsNullOrEmpty(x.IncludeLines));
            return items.OrderBy(x => x.Order).ThenBy(x => x.MinItemCount).ToList();
        }

        /// <summary>
        /// The tasks that the wave makes of the listed bills without errors: the bills within its
        /// limits (kind, lines, amount, cases, hour), priority and older first, taken by partner
        /// when review goes by partner, LotCount bills (partners) and under SumFclCountLess cases
        /// a task; with IsCheckLotCount only full tasks, and none under WaveMiniFClCount cases.
        /// </summary>
        private List<PickTaskModel> GetBatches(BizConfig.PickConfig.PickTaskCreate.WaveConfig wc)
        {
            var excluded = (wc.ExcludeLines ?? string.Empty).Split(new[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries);
            var bills = _filtered.Where(x => !x.IsError && IsB2C(x) == wc.IsB2C
                    && x.detail_count >= wc.MinItemCount && (wc.MaxItemCount <= 0 || x.detail_count <= wc.MaxItemCount)
                    && (wc.AmtLess <= 0 || x.d_amt < wc.AmtLess)
                    && (wc.BillFclCountLess <= 0 || x.pack_count < wc.BillFclCountLess)
                    && (wc.BillFclCountMin <= 0 || x.pack_count > wc.BillFclCountMin)
                    && !excluded.Contains(x.line_name) && (string.IsNullOrEmpty(wc.IncludeLines) || x.line_name == wc.IncludeLines)
                    && (wc.HourBefore <= 0 || x.created_at < DateTime.Today.AddHours(wc.HourBefore)))
                .OrderByDescending(x => x.is_high_grade).ThenBy(x => x.created_at);
            var units = IsPartnerGroup
                ? bills.GroupBy(x => x.partner_u_code).Select(g => g.ToList()).ToList()
                : bills.Select(x => new List<Pickable> { x }).ToList();

            var batches = new List<List<List<Pickable>>>();
            var cur = new List<List<Pickable>>();
            foreach (var u in units)
            {
                var full = (wc.LotCount > 0 && cur.Count >= wc.LotCount)
                    || (wc.SumFclCountLess > 0 && cur.Sum(x => x.Sum(y => y.pack_count)) + u.Sum(y => y.pack_count) >= wc.SumFclCountLess);
                if (full && cur.Count > 0)
                {
                    batches.Add(cur);
                    cur = new List<List<Pickable>>();
                }
                cur.Add(u);
            }
            if (cur.Count > 0) batches.Add(cur);
            return batches
                .Where(b => !wc.IsCheckLotCount || b.Count == wc.LotCount)
                .Where(b => wc.WaveMiniFClCount <= 0 || b.Sum(x => x.Sum(y => y.pack_count)) >= wc.WaveMiniFClCount)
                .Select(b => NewTask(b.SelectMany(x => x), wc.ToString()))
                .ToList();
        }

        /// <summary>
        /// Creates the wave's tasks of the listed bills.
        /// </summary>
        public void WavePick(BizConfig.PickConfig.PickTaskCreate.WaveConfig wc)
        {
            var batches = GetBatches(wc);
            if (batches.Count == 0)
            {
                Misc.InfoMessageBox(string.Format("没有符合波次[{0}]的单据", wc));
                return;
            }
            CreatePickTask(wc, batches);
        }

        /// <summary>
        /// Ticks (only) the listed bills whose property key shows value, the first count of them
        /// (0: all), and makes one pick task of them.
        /// </summary>
        public void SelectItems(string headText, string key, string value, int count)
        {
            var bills = _filtered.Where(x => Shown(x, key) == value);
            if (count > 0) bills = bills.Take(count);
            var chosen = bills.ToList();
            foreach (var b in _filtered) b.Checked = chosen.Contains(b);
            BillView.ResetBindings();
            OnPropertyChanged("SelectedRowCount");
            if (chosen.Count == 0) return;
            CreatePickTask(null, new[] { NewTask(chosen, string.Format("按{0}={1}汇总分拣", headText, value)) });
        }

        /// <summary>
        /// Has the tasks posted through the assignment dialog: pickers by zone for a full-case
        /// zone when they are assigned by hand, else review stations. The zone is read again after
        /// a post; the errors of a failed one are shown on the error page.
        /// </summary>
        private void CreatePickTask(BizConfig.PickConfig.PickTaskCreate.WaveConfig wc, IEnumerable<PickTaskModel> items)
        {
            PickTaskCreateResult result;
            List<string> errors;
            if (Rsz.is_fcl_pick && Config.IsFCLAP)
            {
                using (var view = new FCLPAView())
                {
                    view.ViewModel.InitBills(Rsz, items);
                    view.ShowDialog();
                    result = view.ViewModel.PickTaskCreateResult;
                    errors = view.ViewModel.ErrorBills;
                }
            }
            else
            {
                using (var view = new AssignReviewMatView())
                {
                    view.ViewModel.InitBills(wc, Rsz, items);
                    view.ShowDialog();
                    result = view.ViewModel.PickTaskCreateResult;
                    errors = view.ViewModel.ErrorBills;
                }
            }
            if (result.NeedRefresh) UpdateRSZList();
            if (errors.Count > 0)
            {
                PageIndex = ErrorPage;
                SumError = "下发错误:" + string.Join(" ", errors.Select(x => x.Trim()));
            }
        }

        #endregion

        #region row actions

        /// <summary>
        /// Saves the bill's priority flag.
        /// </summary>
        public void ShiftHigh(Pickable item)
        {
            try
            {
                AppContext.Instans.Call(s => s.ShiftMoveHigh(new SaveModelOfPickablefp1up4hj { Action = SaveAction.Update, ActionSpecified = true, Obj = item }));
            }
            catch (Exception ex)
            {
                item.is_high_grade = !item.is_high_grade;
                Misc.ExceptionMessageBox(ex);
            }
        }

        /// <summary>
        /// Clears the errors of the bills selected in the error grid.
        /// </summary>
        public void ResetError()
        {
            var ids = (GetSelectedErrorItems == null ? Enumerable.Empty<Pickable>() : GetSelectedErrorItems()).Where(x => x != null).Select(x => x.id).ToArray();
            if (ids.Length == 0) throw new Exception("请选择要复位的错误单据");
            ResetErrors(ids);
        }

        public void ResetErrorAll()
        {
            var ids = ErrorListView.Select(x => x.id).ToArray();
            if (ids.Length == 0) throw new Exception("没有错误单据");
            if (!Misc.ComfirmMessage(string.Format("确定复位全部{0}张错误单据?", ids.Length))) return;
            ResetErrors(ids);
        }

        private void ResetErrors(string[] ids)
        {
            AppContext.Instans.Call(s => s.ResetRszError(ids));
            UpdateRSZList();
        }

        /// <summary>
        /// Resets the packing sequence of the line the user is on.
        /// </summary>
        public void ResetPackSort()
        {
            var item = PackSortListView.ActiveItem;
            if (item == null) return;
            if (!Misc.ComfirmMessage(string.Format("确定复位线路[{0}]的打包序?", item.id))) return;
            ResetPackSorts(new[] { item.id });
        }

        public void ResetPackSortAll()
        {
            if (PackSortListView.Count == 0) return;
            if (!Misc.ComfirmMessage("确定复位所有线路的打包序?")) return;
            ResetPackSorts(PackSortListView.Select(x => x.id).ToArray());
        }

        private void ResetPackSorts(IEnumerable<string> ids)
        {
            try
            {
                var user = AppContext.Instans.CurrentUser.id;
                foreach (var id in ids) AppContext.Instans.Call(s => s.ResetPackSort(id, user, true));
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
            }
            LoadPackSorts();
        }

        /// <summary>
        /// Saves the edited release rule of a line.
        /// </summary>
        public void UpdatePickLine(PickLine line)
        {
            try
            {
                AppContext.Instans.Call(s => s.UpdatePickLine(line));
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
            }
        }

        /// <summary>
        /// Opens the outbound query of the bill the user is on.
        /// </summary>
        public void CallOutQueryForm()
        {
            var bill = BillView.Current;
            if (bill == null) return;
            try
            {
                var param = new Dictionary<string, object>();
                param.Add("bill_id", bill.id);
                param.Add("created_at", bill.created_at.AddDays(1));
                AppState.FormCallHost.CallByParam("WMS.Man.InvOutQueryView", string.Empty, param, _view as Form);
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
            }
        }

        #endregion
    }
}
