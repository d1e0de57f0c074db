/*
 * Plans truck loads: it fetches review-load rows and load tasks from the service, caches them
 * unfiltered, and filters them by line, status and a chosen text predicate into the bound lists
 * RLS and LRS. With review rows selected and a load task current, the user opens the set dialog in
 * one of three EditType modes (edit the task, add the selection, add by scanning). Each mode fills
 * PKS with packs, and CommitSet sends checked or unchecked pack ids to SetLTPLoadTask and copies
 * the returned values back into the cached rows. SetView must run before Refresh or
 * UpdateLineList, because both write to the view. Per-partner pack summaries are rebuilt after
 * every PKS change and feed tag printing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using Smart;
using Smart.Data.WMS;
using Calmerio.Win;
using WindowsFormsToolkit;
using WindowsFormsToolkit.MVVM;
using WindowsFormsToolkit.CommandManager;
using WMS.ASRS.Interface;

namespace WMS.Man
{
    public class LoadTaskPlanViewModel : ViewModel
    {
        /// <summary>
        /// Assigned only by SetView; UpdateLineList and Refresh dereference it.
        /// </summary>
        LoadTaskPlanView _view;
        /// <summary>
        /// Unfiltered review-load rows from the last Refresh. RefreshRLS filters them into RLS, and
        /// CommitSet updates their items in place.
        /// </summary>
        IEnumerable<LTPReviewLoad> _rls;
        /// <summary>
        /// Rebuilt wholesale by UpdateLineList, with one row per line_name plus a trailing total
        /// row.
        /// </summary>
        List<LineSum>  LineList = new List<LineSum>();
        /// <summary>
        /// Unfiltered load tasks from the last Refresh, filtered into LRS by RefreshLRS.
        /// </summary>
        private IEnumerable<LTPLoadReview> _lrs;
        /// <summary>
        /// Rows currently selected in the review grid, stored by RLSSelectionChanged; CmdScan and
        /// CmdSet stay disabled while it is null or empty.
        /// </summary>
        private IEnumerable<LTPReviewLoad> _srls;
        private IEnumerable<Driver> _drivers;
        private string _codeFilter;
        private string _addrFilter;
        /// <summary>
        /// "ALL" means no line filter and matches the LineName of the total row built in
        /// UpdateLineList.
        /// </summary>
        private string _line = "ALL";
        private string _partnerFilter;
        private bool _driverFieltered;
        /// <summary>
        /// -1 means no status filter, for this field and the next.
        /// </summary>
        private int _review_status_id = -1;
        private int _load_status_id = -1;
        private bool _isGroupByPartner;
        /// <summary>
        /// Review-load ids already taken in the current scan session; AddByScan clears it and
        /// SetCode rejects codes whose loads are already listed.
        /// </summary>
        List<string> _scaned = new List<string>();
        /// <summary>
        /// This predicate and the next are handed to each LTPPackSumItem so it can match packs to
        /// its key, by partner_u_code or by partner_id; UpdatePackSum picks one.
        /// </summary>
        private  Func<LTPPack, string, bool> _fucode = new Func<LTPPack, string, bool>((x,y)=>x.partner_u_code==y);
        private Func<LTPPack, string, bool> _fpid =  new Func<LTPPack, string, bool>((x, y) => x.partner_id == y);
        SortableBindingListA<LTPPackSumItem> _lTPPackSum = new SortableBindingListA<LTPPackSumItem>();
        /// <summary>
        /// Text read at evaluation time by every predicate built in InitFilters.
        /// </summary>
        private string _filterValue = string.Empty;
        /// <summary>
        /// Predicate picked by ChangeFilterKey; while null, RefreshRLS applies no text filter.
        /// </summary>
        FilterProp<LTPReviewLoad> _filter = null;

        /// <summary>
        /// Creates empty binding lists, defaults to grouping by partner and builds the text
        /// filters; no data is loaded until Refresh.
        /// </summary>
        public LoadTaskPlanViewModel()
        {
            this.RLS = new SortableBindingListA<LTPReviewLoad>();
            this.LRS = new SortableBindingListA<LTPLoadReview>();
            this.PKS = new SortableBindingListA<LTPPack>();
            this.Waits = new SortableBindingListA<QueryServiceBillOutQuery>();
            _isGroupByPartner = true;
            // _driverFieltered is already false, so this setter changes nothing and triggers no
            // RefreshLRS.
            this.DriverFieltered = false;
            InitFilters();
         }
        public LoadTaskPlanView View
        {
            get { return _view; }
        }
        /// <summary>
        /// Binds the three lists to the view's binding sources and watches the review grid's
        /// current row to load that partner's waiting bill-outs.
        /// </summary>
        public void SetView(LoadTaskPlanView view)
        {
            _view = view;
            this.RLS.SetBindingSource(view.bsRLS);
            this.LRS.SetBindingSource(view.bsLRS);
            this.Waits.SetBindingSource(view.bsWait);
            RLS.CurrentChanged += new EventHandler(RLS_CurrentChanged);
        }

        /// <summary>
        /// A non-waiting row clears Waits; a waiting row replaces Waits with the partner's
        /// bill-outs. If the service call throws, the exception is swallowed and Waits keeps its
        /// earlier content.
        /// </summary>
        void RLS_CurrentChanged(object sender, EventArgs e)
        {
            if (RLS.Current == null) return;
            if (!RLS.Current.IsWaiting)
            {
                if (Waits.Count > 0) Waits.Clear();
                return;
            }
            try
            {
                var items = AppContext.Instans.Call(s => s.GetBillOutByPartnerId(RLS.Current.partner_id));
                Waits.AssignItems(items);
            }
            catch
            {
            }
        }
        public ICommand CmdRefresh
        {
            get
            {
                // Refresh is enabled only while the LoadByPlan configuration flag is set.
                return new ActionCommand("刷新", () => AppContext.Instans.Configs.System.Load.LoadByPlan, () => Refresh());
            }
        }
        public ICommand CmdScan
        {
            get
            {
                // Enabled only with a non-empty selection and a current load task whose status_id
                // is below 3; CmdSet below uses the same condition.
                return new ActionCommand("扫单分配", () => (_srls != null && _srls.Count() > 0 && CurrentLR!=null && CurrentLR.status_id<3), () => AddByScan());
            }
        }
        public ICommand CmdSet
        {
            get
            {
                return new ActionCommand("分配当前", () => (_srls != null && _srls.Count() > 0 && CurrentLR != null && CurrentLR.status_id < 3),
                    () => AddCurrent());
            }
        }
        /// <summary>
        /// Reopens the current task for adjustment: it needs a current task with status_id of 2 or
        /// lower and a non-empty id, and a failure anywhere is shown in a message box.
        /// </summary>
        public void EditTask()
        {
            if (CurrentLR == null) return;
            if (CurrentLR.status_id > 2) return;
            // Reset before the dialog opens, so starting the load is decided anew in each dialog.
            this.IsStartLoad = false;
            if (string.IsNullOrEmpty(CurrentLR.id)) return;
            try
            {
                this.EditType = EditType.Edit;
                this.GetEditPacks();
                using (LoadTaskPlanSetView form = new LoadTaskPlanSetView())
                {
                    form.SetViewModel(this);
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        CommitSet();
                    }
                  
                }
            }
            catch (Exception ex)
            {
                Calmerio.Helper.Misc.ExceptionMessageBox(ex);
            }
        }

      
        public System.Drawing.Color SetFormColor
        {
            get { return System.Drawing.SystemColors.Control; }
        }
        /// <summary>
        /// 取用于编辑调整的装车包裹
        /// </summary>
        void GetEditPacks()
        {
            // Loads the packs already in the task; in Edit mode, packs the user unchecks are the
            // ones CommitSet removes.
            var items = AppContext.Instans.Call(s => s.GetLTPPacksReset(CurrentLR.id));
            PKS.AssignItems(items);
            UpdatePackSum();
        }
        /// <summary>
        /// 取用于扫描录入的包裹
        /// </summary>
        void GetScanPacks()
        {
            // A scan session starts with no packs; SetCode appends them as codes are scanned.
            PKS.Clear();
            UpdatePackSum();
        }
       
        /// <summary>
        /// Copies the chosen driver's contact, carrier, capacity and cold-chain flag onto the
        /// current task and raises a change notice; it expects CurrentLR to be non-null.
        /// </summary>
        public void UpdateCurrentLRDriver(Driver d)
        {
            CurrentLR.driver_tel = d.tel;
            CurrentLR.carrier = d.carrier;
            CurrentLR.max_box_count = d.max_box_count;
            CurrentLR.driver_name = d.name;
            CurrentLR.is_cold_chain = d.is_cold_chain;
            CurrentLR.RaisePropertyChanged();
        }
        public IEnumerable<Driver> Drivers
        {
            get { return _drivers; }
        }
        /// <summary>
        /// 添加并设置
        /// </summary>
        public void AddByScan()
        {
            // Clearing the scanned ids lets codes from an earlier session be scanned again.
            this._scaned.Clear();
            this.IsStartLoad = false;
            try
            {
                this.EditType = EditType.AddByScan;
                // A fixed label becomes the line name of a task built by scanning.
                CurrentLR.line_name = "扫描录入";
                GetScanPacks();
                using (LoadTaskPlanSetView form = new LoadTaskPlanSetView())
                {
                    form.SetViewModel(this);
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.CommitSet();
                    }
                }
            }
            catch (Exception ex)
            {
                Calmerio.Helper.Misc.ExceptionMessageBox(ex);
            }
        }
        /// <summary>
        /// 添加当前选中项
        /// </summary>
        public void AddCurrent()
        {
            // The service is asked whether the selected partners have waiting orders; if the user
            // declines the prompt, nothing is opened.
            if (!HasWaiting(_srls)) return;
            this.IsStartLoad = false;
            // Kept so a cancelled dialog or an exception restores the task's line name.
            var oldlinename = CurrentLR.line_name;
            try
            {
                this.EditType = EditType.AddCurrent;
                this.GetSetPacks();
                // The task's line name becomes the distinct union of its existing lines and the
                // selection's lines, joined by Consts.JoinSplit; task lines {A} plus selected {A,
                // B} give "A", the separator, then "B".
                var l2 = _srls.Select(x => x.line_name).Distinct();
                var lines = CurrentLR.line_names.Union(l2).Distinct().ToArray();
                CurrentLR.line_name = string.Join(Consts.JoinSplit,lines);
                using (LoadTaskPlanSetView form = new LoadTaskPlanSetView())
                {
                    form.SetViewModel(this);
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.CommitSet();
                    }
                    else
                        CurrentLR.line_name = oldlinename;
                }
            }
            catch (Exception ex)
            {
                CurrentLR.line_name = oldlinename;
                Calmerio.Helper.Misc.ExceptionMessageBox(ex);
            }
        }


        private void CommitSet()
        {
            // Without a logged-in user, -2 is sent as creator.
            CurrentLR.created_by = AppContext.Instans.CurrentUser == null ? 
                -2 : AppContext.Instans.CurrentUser.id;
            string[] pack_ids;
            // Edit sends the unchecked packs, the ones to take off the task; the add modes send
            // the checked packs to put on it.
            if (this.EditType == WMS.Man.EditType.Edit)
            {
                pack_ids = this.PKS.Where(x => !x.is_checked).Select(x => x.id).ToArray();
            }
            else
            {
                pack_ids = this.PKS.Where(x => x.is_checked).Select(x => x.id).ToArray();
            }
            // An add with nothing checked returns silently, while Edit is still sent with an empty
            // list.
            if (pack_ids.Count() == 0 && this.EditType!=WMS.Man.EditType.Edit) return;
            // is_set is false only for Edit, which tells the service whether the ids are added or
            // removed.
            LTPSetParam p = new LTPSetParam()
            {
                is_setSpecified = true,
                is_start_loadSpecified = true,
                LR = CurrentLR,
                is_set = this.EditType != WMS.Man.EditType.Edit,
                is_start_load = this.IsStartLoad,
                pack_ids = string.Join(Consts.JoinSplit, pack_ids)
            };
            LTPSetResult result = null;
            result = AppContext.Instans.Call(s => s.SetLTPLoadTask(p));
         
            // Merges the service reply: task fields go onto CurrentLR, and each returned review
            // row is copied onto the cached row with the same partner_u_code before RLS is
            // re-filtered.
            Calmerio.Helper.Objects.Assign(result.LR, CurrentLR);
            var ls = from rs in result.RLS
                     join rl in _rls on rs.partner_u_code equals rl.partner_u_code
                     select new { s = rs, d = rl };
            foreach (var l in ls)
            {
                Calmerio.Helper.Objects.Assign(l.s, l.d);
            }
            RefreshRLS();
            // When the load was started and EndLoadAfterPlanSet is configured, the task list
            // prints right away.
            if (this.IsStartLoad && AppContext.Instans.Configs.System.Load.EndLoadAfterPlanSet)
                this.PrintList();
        }
        /// <summary>
        /// Fetches both lists, rebuilds the line totals, then re-filters. The footer text is read
        /// last because RLSText sums the already filtered RLS.
        /// </summary>
        public void Refresh()
        {
            _rls = GetRls();
            _lrs = GetLRs();
            UpdateLineList();
            RefreshRLS();
            RefreshLRS();
            View.tslAll.Text = RLSText;
        }
        /// <summary>
        /// 取用于选择的司机
        /// </summary>
        public void GetDrivers()
        {
            try
            {
                // Only enabled drivers are kept; on failure the error is shown and _drivers keeps
                // its old value.
                _drivers = AppContext.Instans.Call(s => s.GetDrivers(string.Empty)).Where(x=>x.is_enabled);
            }
            catch (Exception ex)
            {
                Calmerio.Helper.Misc.ExceptionMessageBox(ex);
            }
        }
        IEnumerable<LTPReviewLoad> GetRls()
        {
            try
            {
                // group_by_type 1 asks for one row per partner, whose ids list GetPacks later
                // expands; 0 asks for one row per load, using its own id.
                LoadServiceGetReviewLoadParam p = new LoadServiceGetReviewLoadParam()
                {
                    group_by_type = this.IsGroupByPartner ? 1 : 0,
                    group_by_typeSpecified = true,
                    include_coll_seat = false,
                    include_coll_seatSpecified = true
                };
                var items = AppContext.Instans.Call(s => s.GetLTPReviewLoad(p));
                return items;
            }
            catch (Exception ex)
            {
                Calmerio.Helper.Misc.ExceptionMessageBox(ex);
            }
            // After a failed call _rls becomes null, so RefreshRLS and UpdateLineList return
            // without touching their lists.
            return null;
        }
        IEnumerable<LTPLoadReview> GetLRs()
        {
            var items = AppContext.Instans.Call(s => s.GetLTPLoadReview());
            return items;
        }
        #region 筛选
        public string CodeFilter
        {
            get { return _codeFilter; }
            set
            {
                // A value ending in Consts.JoinSplit is dropped before storing or notifying, so
                // the filter holds its previous value.
                if (!string.IsNullOrEmpty(value))
                    if(value.EndsWith(Consts.JoinSplit))
                        {  return;  }
                // The list is re-filtered only on a real change, but the change notice is raised
                // on every set.
                if (_codeFilter != value)
                {
                    _codeFilter = value;
                    RefreshRLS();
                }
                OnPropertyChanged(() => this.CodeFilter);
            }
        }
        public string AddrFilter
        {
            get { return _addrFilter; }
            set
            {
                if (_addrFilter != value)
                {
                    _addrFilter = value;
                    RefreshRLS();
                }
                OnPropertyChanged(() => this.AddrFilter);
            }
        }
        public string PartnerFilter
        {
            get { return _partnerFilter; }
            set
            {
                if (_partnerFilter != value)
                {
                    _partnerFilter = value;
                    RefreshRLS();
                }
                OnPropertyChanged(() => this.PartnerFilter);
            }
        }
        /// <summary>
        /// Applies the line, review-status and text filters in that order to the cached rows; the
        /// review status is compared with each row's load_status_id.
        /// </summary>
        public void RefreshRLS()
        {
            if (_rls == null) return;
            IEnumerable<LTPReviewLoad> rs = _rls;
            if (_line != "ALL")
            {
                rs = rs.Where(x => x.line_name == _line);
            }
            if (_review_status_id != -1)
            {
                rs = rs.Where(x => x.load_status_id == _review_status_id);
            }
            if (_filter != null)
                rs = rs.Where(_filter.Fun);
            RLS.AssignItems(rs);
           
        }
        #endregion
        public bool DriverFieltered
        {
            get { return _driverFieltered; }
            set
            {
                if (_driverFieltered != value)
                {
                    _driverFieltered = value;
                    RefreshLRS();
                }
            }
        }
        private void RefreshLRS()
        {
            if (_lrs == null) return;
            IEnumerable<LTPLoadReview> rs = _lrs;
            // Tasks are filtered by line only when DriverFieltered is on, by substring of
            // driver_line_name, so line "A1" also matches "A1,B2".
            if (_line != "ALL" && this._driverFieltered)
            {
                rs = rs.Where(x => x.driver_line_name.Contains(_line));
            }
            if (_load_status_id != -1)
            {
                rs = rs.Where(x => x.status_id == _load_status_id);
            }
            this.LRS.AssignItems(rs);
        }

        public SortableBindingListA<LTPReviewLoad> RLS { get; set; }
        public SortableBindingListA<QueryServiceBillOutQuery> Waits { get; set; }
        public SortableBindingListA<LTPLoadReview> LRS { get; set; }
        public SortableBindingListA<LTPPack> PKS { get; set; }

        /// <summary>
        /// Groups cached rows by line_name, counts distinct partners and sums the three pack counts
        /// per line, then adds an "ALL" total. Lines A with partners p1 and p2 and B with p2 give
        /// 2, 1 and an ALL count of 3, since the per-line counts are summed. Named lines get Sort
        /// 0, 1, … in name order and ALL gets -1.
        /// </summary>
        public void UpdateLineList()
        {
            if (_rls == null) return;
            var mv = from x in _rls
                     group x by x.line_name into g
                     select g;
            LineList = mv.Select(x => new LineSum()
            {
                LineName = x.Key,
                PartnerCount = x.Select(y => y.partner_u_code).Distinct().Count(),
                fcl_count = x.Sum(k => k.fcl_count),
                lcl1_count = x.Sum(k => k.lcl1_count),
                lcl_count = x.Sum(k => k.lcl_count)
            }).ToList();
            LineList.Add(new LineSum()
            {
                LineName = "ALL",
                PartnerCount = LineList.Sum(x => x.PartnerCount),
                fcl_count = LineList.Sum(x => x.fcl_count),
                lcl1_count = LineList.Sum(x => x.lcl1_count),
                lcl_count = LineList.Sum(k => k.lcl_count),
                Sort = -1
            });
            var i = 0;
            foreach (var fl in LineList.Where(x=>x.Sort!=-1).OrderBy(x=>x.LineName))
            {
                fl.Sort = i; i++;
            }
            // Requires SetView to have run, since it writes straight to the view.
            _view.UpdateLineList(LineList);
        }
        /// <summary>
        /// Picking a line re-filters both grids, because RLS filters on it always and LRS only when
        /// DriverFieltered is on.
        /// </summary>
        public void ChangeLine(LineSum line)
        {
            if (_line != line.LineName)
            {
                _line = line.LineName;
                RefreshRLS();
                RefreshLRS();
              
            }
        }

        /// <summary>
        /// Only stores the selection; RLSSelectionText and the command conditions read it later.
        /// </summary>
        public void RLSSelectionChanged(IEnumerable<LTPReviewLoad> items)
        {
            _srls = items;
        }
        public string RLSSelectionText
        {
            get
            {
                if (_srls == null) return string.Empty;
                // Distinct partners, the remaining counts (total minus loading) for each pack
                // kind, then the totals. fcl_count 10 with loading_fcl_count 4 shows 6 remaining
                // of 10.
                return string.Format("当前选中：客户{0}个整件 {1}  拼箱 {2} 袋 {3} ,合计 整件 {4}  拼箱 {5} 袋 {6}"
                    ,_srls.Select(x=>x.partner_u_code).Distinct().Count(),_srls.Sum(x=>x.fcl_count-x.loading_fcl_count),
                    _srls.Sum(x => x.lcl_count - x.loading_lcl_count), _srls.Sum(x => x.lcl1_count - x.loading_lcl1_count),
                    _srls.Sum(x => x.fcl_count),
                    _srls.Sum(x => x.lcl_count), _srls.Sum(x => x.lcl1_count));
            }
        }
        public string RLSText
        {
            get
            {
                if (RLS == null) return string.Empty;
                // Same figures as RLSSelectionText, computed over the filtered RLS list rather
                // than the selection.
                return string.Format("客户{0}个整件 {1}  拼箱 {2} 袋 {3} ,合计 整件 {4}  拼箱 {5} 袋 {6}"
                    , RLS.Select(x => x.partner_u_code).Distinct().Count(), RLS.Sum(x => x.fcl_count - x.loading_fcl_count),
                    RLS.Sum(x => x.lcl_count - x.loading_lcl_count), RLS.Sum(x => x.lcl1_count - x.loading_lcl1_count),
                    RLS.Sum(x => x.fcl_count),
                    RLS.Sum(x => x.lcl_count), RLS.Sum(x => x.lcl1_count));
            }
        }

        public bool IsByScan
        {
            get { return this.EditType == EditType.AddByScan; }
        }
        public string EditTitle
        {
            get
            {
                var tt = string.Empty;
                // Any mode other than the two add modes, Edit included, gets the adjustment title.
                switch (this.EditType)
                {
                    case EditType.AddCurrent: tt = "添加当前"; break;
                    case EditType.AddByScan: tt = "扫描单据"; break;
                    default: tt = "调整计划"; break;
                }
                return string.Format("装车计划---{0}",tt);
            }
        }
        /// <summary>
        /// 为设置计划取包裹
        /// </summary>
        public void GetSetPacks()
        {
            // Outside AddCurrent mode PKS is left untouched.
            if (this.EditType != WMS.Man.EditType.AddCurrent) return;
            GetPacks(this._srls);
        }
        /// <summary>
        /// The setter refreshes even when the value is unchanged, since grouping changes the query
        /// GetRls sends.
        /// </summary>
        public bool IsGroupByPartner
        {
            get { return _isGroupByPartner; }
            set 
            { 
                _isGroupByPartner = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// With grouping on, each row expands to the ids of its underlying loads; otherwise each
        /// row's own id is used. The ids are joined by Consts.JoinSplit, sent to GetLTPPacksSet,
        /// and the result replaces PKS.
        /// </summary>
        private void GetPacks(IEnumerable<LTPReviewLoad> items)
        {
            string[] ids;
            if (IsGroupByPartner)
                ids = items.SelectMany(x => x.ids).ToArray();
            else
                ids = items.Select(x => x.id).ToArray();
            var skipd = string.Join(Consts.JoinSplit, ids);
            var rs = AppContext.Instans.Call(s => s.GetLTPPacksSet(skipd));
            PKS.AssignItems(rs);
            UpdatePackSum();

        }
        /// <summary>
        /// 加入记录
        /// </summary>
        /// <param name="items"></param>
        void AppendPacks(IEnumerable<LTPReviewLoad> items)
        {
            string[] ids;
            if (IsGroupByPartner)
                ids = items.SelectMany(x => x.ids).ToArray();
            else
                ids = items.Select(x => x.id).ToArray();
            AppendPacks(ids);
        }
        /// <summary>
        /// Each returned pack is inserted at the top, so the batch ends up reversed above the
        /// earlier packs: a reply [a, b] gives PKS [b, a, …].
        /// </summary>
        void AppendPacks(IEnumerable<string> id_list)
        {
            var skipd = string.Join(Consts.JoinSplit, id_list.ToArray());
            var rs = AppContext.Instans.Call(s => s.GetLTPPacksSet(skipd));
            foreach(var n in rs)
            {
                PKS.Insert(0, n);
            }
            UpdatePackSum();
        }
        /// <summary>
        /// Called after pack check boxes change, so the dialog re-reads the box and bag totals.
        /// </summary>
        public void UpdatePackSelected()
        {
            OnPropertyChanged(() => this.CurrentBagCount);
            OnPropertyChanged(() => this.CurrentBoxCount);
        }
        #region 状态筛选
        /// <summary>
        /// Updates the review-status filter for RLS; LoadStatus below does the same for LRS. Each
        /// re-filters only on a real change.
        /// </summary>
        public void ChangeReviewStatus(ReviewStatus s)
        {
            if (_review_status_id != s.id)
            {
                _review_status_id = s.id;
                RefreshRLS();
            }
        }
        public void ChangeLoadStatus(LoadStatus s)
        {
            if (_load_status_id != s.id)
            {
                _load_status_id = s.id;
                RefreshLRS();
            }
        }
        #endregion
        /// <summary>
        /// The current row of the bound task list; most methods here dereference it without a null
        /// check.
        /// </summary>
        public LTPLoadReview CurrentLR
        {
            get
            {
                return LRS.Current;
            }
        }
        /// <summary>
        /// Pack types 1 and 2 count as boxes (type 3 is counted as bags below). In add modes the
        /// task's fcl_count plus lcl_count grows by the checked packs; in Edit it shrinks by the
        /// unchecked ones. A task with 6 and 4 and checked packs of 3 and 2 boxes gives 15; in
        /// Edit, 2 unchecked boxes give 8.
        /// </summary>
        public int CurrentBoxCount
        {
            get
            {
                if (this.EditType != EditType.Edit)
                    return (CurrentLR == null ? 0 : (CurrentLR.fcl_count + CurrentLR.lcl_count))
                   + PKS.Where(x => x.is_checked).Where(x => x.pack_type_id == 1 || x.pack_type_id == 2).Sum(x => x.box_count);
                else
                    return (CurrentLR == null ? 0 : (CurrentLR.fcl_count + CurrentLR.lcl_count))
                              - PKS.Where(x => !x.is_checked).Where(x => x.pack_type_id == 1 || x.pack_type_id == 2).Sum(x => x.box_count);

            }
        }
        public int CurrentBagCount
        {
            get
            {
                if (this.EditType != EditType.Edit)
                    return (CurrentLR == null ? 0 : CurrentLR.lcl1_count)
                  + PKS.Where(x => x.is_checked).Where(x => x.pack_type_id == 3).Sum(x => x.box_count);
                else
                    return (CurrentLR == null ? 0 : CurrentLR.lcl1_count)
                              - PKS.Where(x => !x.is_checked).Where(x => x.pack_type_id == 3).Sum(x => x.box_count);
            }
        }
        /// <summary>
        /// 确认设置值是否合适
        /// </summary>
        /// <returns></returns>
        public bool ValidateCurrentSet()
        {

            if (AppContext.Instans.Configs.System.Load.IsDriverNotNull)
            {
                if (string.IsNullOrEmpty(CurrentLR.driver_name) ||
                    string.IsNullOrEmpty(CurrentLR.carrier))
                {
                    Calmerio.Helper.Misc.ErrrorMessageBox("系统定义司机和运输公司不能为空");
                    return false;
                }
            }
            if (CurrentBoxCount > CurrentLR.max_box_count)
            {
                return Calmerio.Helper.Misc.ComfirmMessage(string.Format("当前分配装车件数{0}已大于本车最大容量{1}，请确认", CurrentBoxCount, CurrentLR.max_box_count));
            }
            return true;
        }
        /// <summary>
        /// 是否边装车边分配
        /// </summary>
        public bool IsStartLoad { get; set; }
        /// <summary>
        /// 按条码设置分配计划(扫描录入需要)
        /// </summary>
        /// <param name="code"></param>
        public void SetCode(string code)
        {
            // Looks the code up and keeps only loads with status_id 0 or 1 that still have waiting
            // packs. If none qualify, every match is listed with its status and counts.
            var lrs = AppContext.Instans.Call(s => s.GetLTPReviewLoadByCode(code));
            if (lrs.Count() == 0)
            {
                Calmerio.Helper.Misc.InfoMessageBox(string.Format("未找到订单{0}", code));
                return;
            }
            var okrs = lrs.Where(x => (
                (x.status_id == 0 || x.status_id == 1) && x.wait_count > 0)).ToList();
            if (okrs.Count() == 0)
            {
                var sb = new StringBuilder();
                sb.AppendLine("未找到可添加包裹");
                foreach (var n in lrs)
                {
                    sb.AppendLine(string.Format("{0} 状态 [ {1} ]总件数: {2} 待装车 :{3}", n.id, n.status, n.all_count, n.wait_count));
                }
                Calmerio.Helper.Misc.InfoMessageBox(sb.ToString());
                return;
            }
            else
            {
                // Rejects the scan if any qualifying load id was already taken in this session.
                var repeated = from e in this._scaned
                               join n in okrs on e equals n.id
                               select e;
                if (repeated.Count() > 0)
                {
                    Calmerio.Helper.Misc.InfoMessageBox("本订单已扫描，请勿重复扫描");
                    return;
                }
            }
            if (!HasWaiting(okrs)) return;
            // Ids are recorded before the packs are fetched, so a rescan of the same code is
            // refused even if the confirm dialog below is declined.
            this._scaned.AddRange(okrs.Select(x=>x.id));
            // A single load with a single code is appended at once; several loads or codes first
            // go through a confirmation dialog.
            if (okrs.Count() == 1 && okrs[0].code_list.Count() == 1)
            {
                this.AppendPacks(okrs.Select(x => x.id));
            }
            else
            {
                using (LoadTaskReviewSelectView form = new LoadTaskReviewSelectView())
                {
                    if (form.Comfirm(okrs))
                    {
                        this.AppendPacks(okrs.Select(x => x.id));
                    }
                }
            }
        }
        /// <summary>
        /// When set, UpdatePackSum groups packs by partner_id instead of partner_u_code.
        /// </summary>
        public bool PackGroupByErpPartner { get; set; }
        /// <summary>
        /// 更新客户包裹信息
        /// </summary>
        void UpdatePackSum()
        {
            // Rebuilds one summary per partner key, taking header fields from the group's first
            // pack. Every summary gets the whole PKS list plus the matching predicate, and the key
            // is stored in partner_u_code even when it is a partner_id.
            _lTPPackSum.Clear();
            var g = _fucode;
            var pks = PKS.GroupBy(x => x.partner_u_code);
            if (PackGroupByErpPartner)
            {
                pks = PKS.GroupBy(x => x.partner_id);
                g = _fpid;
            }
            var dp = pks.Select(x => new LTPPackSumItem(g)
            {
                partner_u_code = x.Key,
                partner_name = x.First().partner_name,
                address = x.First().address,
                tel = x.First().tel,
                link_man = x.First().link_man,
                items = PKS
            });
            _lTPPackSum.AssignItems(dp);
        }
        public SortableBindingListA<LTPPackSumItem> LTPPackSum { get { return _lTPPackSum; } }
        /// <summary>
        /// 检查所选客户是否存在待出库或在出库订单
        /// </summary>
        /// <returns></returns>
        bool HasWaiting(IEnumerable<LTPReviewLoad> items)
        {
            var src = AppContext.Instans.Call(s => s.GetLoadWaiting(items.Select(x => x.partner_u_code).Distinct().ToArray()));
            if (string.IsNullOrEmpty(src)) return true;
            else
            {
                var sb = new StringBuilder();
                sb.AppendLine("以下客户存在待出库或在出库订单，请确认");
                sb.AppendLine(src);
                return Calmerio.Helper.Misc.ComfirmMessage(sb.ToString());
            }
        }
        public EditType EditType { get; set; }
        public void PrintTags()
        {
            // Holding Shift opens the report designer instead of printing, and the print count is
            // updated only after an actual print.
            var design = AppContext.Instans.Functions.IsShiftKeyDown;
            var ps = this.GetPrintTags().ToList();
            if (ps.Count == 0) return;
            using (FastReport.Report report = new FastReport.Report())
            {
                try
                {
                    report.Load("LoadPackTag.frx");
                    report.RegisterData(ps, "运输封箱签");
                    if (design)
                    {
                        report.Design();
                    }
                    else
                    {
                        report.Print();
                        var cs = AppContext.Instans.Call(x => x.UpdatePrintCount(PrintTaskType.LoadTask, true, LRS.Current.id));
                    }
                }
                catch (Exception ex)
                {
                    Calmerio.Helper.Misc.ExceptionMessageBox(ex);
                }
            }
        }

        /// <summary>
        /// Lazily yields all_count numbered tags for each selected, printable summary in created_at
        /// order; all_count 3 gives tags 1, 2 and 3, each showing box_count 3.
        /// </summary>
        public IEnumerable<LoadPackTag> GetPrintTags()
        {
            var items = _lTPPackSum.Where(x => x.is_printable && x.is_selected).OrderBy(x=>x.created_at);
            foreach (var pta in items)
            {
                var cnt =pta.all_count;
                for (var i = 1; i < cnt + 1; i++)
                {
                    yield return new LoadPackTag()
                    {
                        tel = pta.tel,
                        partner_name = pta.partner_name,
                        address = pta.address,
                        box_count = pta.all_count,
                        link_man = pta.link_man,
                        pack_index = i,
                        oname = AppContext.Instans.Functions.OwnerName
                    };
                }
            }
        }

        public void PrintList()
        {
            // Prints only when a current task exists with a non-empty id.
            if (this.LRS.Current != null)
            {
                if (string.IsNullOrEmpty(this.LRS.Current.id)) return;
                LoadTaskPresent load = new LoadTaskPresent();
                load.Print(this.LRS.Current.id, true);
            }
        }
        /// <summary>
        /// 包裹打印可用
        /// </summary>
        public bool PrintListEnabled
        {
            get
            {
                // Pack list printing is offered only while adjusting an existing task.
                return this.EditType == WMS.Man.EditType.Edit;
            }
        }
        public string FilterValue
        {
            get { return _filterValue; }
            // Re-filters on change; unlike the other filter properties it raises no change notice.
            set
            {
                if(_filterValue!=value)
                {
                    _filterValue = value;
                    this.RefreshRLS();
                    return;
                }
            }
        }
        /// <summary>
        /// Each predicate reads FilterValue when it runs, so typing new text needs no rebuild. The
        /// time filter prefix-matches checked_at formatted "MM-dd HH:mm:ss ", so March 5 at
        /// 14:30:00 matches "03-05". The last one passes all rows on empty text, waiting rows on
        /// "1" and non-waiting rows otherwise.
        /// </summary>
        void InitFilters()
        {
            this.Filters = new List<FilterProp<LTPReviewLoad>>();
            FilterProp<LTPReviewLoad> ft = new FilterProp<LTPReviewLoad>(x => !string.IsNullOrEmpty(x.address) && x.address.Contains(this.FilterValue), "地址");
            Filters.Add(ft);
            ft = new FilterProp<LTPReviewLoad>(x => !string.IsNullOrEmpty(x.codes) && x.codes.Contains(this.FilterValue), "单号");
            Filters.Add(ft);
            ft = new FilterProp<LTPReviewLoad>(x => !string.IsNullOrEmpty(x.partner_name) && x.partner_name.Contains(this.FilterValue), "客户");
            Filters.Add(ft);
            ft = new FilterProp<LTPReviewLoad>(x => !string.IsNullOrEmpty(x.link_man) && x.link_man.Contains(this.FilterValue), "联系人");
            Filters.Add(ft);
            ft = new FilterProp<LTPReviewLoad>(x => !string.IsNullOrEmpty(x.delivery_way) && x.delivery_way.Contains(this.FilterValue), "送货方式");
            Filters.Add(ft);
            ft = new FilterProp<LTPReviewLoad>(x => String.Format("{0:MM-dd HH:mm:ss }", x.checked_at).StartsWith(this.FilterValue), "时间");
            Filters.Add(ft);
            ft = new FilterProp<LTPReviewLoad>(x => string.IsNullOrEmpty(FilterValue) || ((this.FilterValue == "1") ? x.IsWaiting : !x.IsWaiting ), "特");
            Filters.Add(ft);
        }

        public List<FilterProp<LTPReviewLoad>> Filters { get; set; }
        /// <summary>
        /// A null filter clears the predicate but leaves RLS as it is until the next refresh.
        /// </summary>
        public void ChangeFilterKey(FilterProp<LTPReviewLoad> filter)
        {
            this._filter = filter;
            if (_filter != null) this.RefreshRLS();
        }
    }
}
