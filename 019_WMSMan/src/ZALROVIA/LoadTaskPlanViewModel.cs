/*
 * View model behind a load-planning screen that assigns reviewed orders (RLS) to load tasks (LRS)
 * and builds pack lists for loading. Refresh pulls both lists from the service and rebuilds the
 * per-line summary. RefreshRLS and RefreshLRS then narrow the lists by the current line, status
 * and text filter into bound lists. The edit, add-current and scan flows set EditType, fill Orders
 * or PKS, and open LoadTaskPlanSetView; on OK, CommitSet sends the selection and merges the
 * returned rows back. SetView must run before Refresh, because the line summary and status text
 * are pushed straight to the view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Calmerio.Helper;
using Smart.Data.WMS;
using Calmerio.Win;
using WindowsFormsToolkit.MVVM;

namespace WMS.Man.ZALROVIA
{
	public class LoadTaskPlanViewModel : ViewModel
	{
		public LoadTaskPlanViewModel()
		{
			// All four lists exist before any view is attached, so a binding or refresh can never
			// meet a null list. The group flag is set through its field so that no Refresh runs
			// before a view exists.
			this.RLS = new SortableBindingListA<LTPReviewLoad>();
			this.Orders = new SortableBindingListA<LTPReviewLoad>();
			this.LRS = new SortableBindingListA<LTPLoadReview>();
			this.PKS = new SortableBindingListA<LTPPack>();
			this._isGroupByPartner = true;
			this.DriverFieltered = false;
			this.InitFilters();
		}

		public LoadTaskPlanView View
		{
			get
			{
				return this._view;
			}
		}

		/// <summary>
		/// Attaching the view binds the order and load-task lists to the grid binding sources;
		/// Refresh and UpdateLineList use _view, so this call must come first.
		/// </summary>
		public void SetView(LoadTaskPlanView view)
		{
			this._view = view;
			this.RLS.SetBindingSource(view.bsRLS);
			this.LRS.SetBindingSource(view.bsLRS);
			this.RLS.CurrentChanged += this.RLS_CurrentChanged;
		}

		private void RLS_CurrentChanged(object sender, EventArgs e)
		{
			if (this.RLS.Current == null)
			{
				return;
			}
		}

		public WindowsFormsToolkit.CommandManager.ICommand CmdRefresh
		{
			get
			{
				// Enabled only when the plan-loading setting is on.
				return new WindowsFormsToolkit.CommandManager.ActionCommand("刷新", () => AppContext.Instans.Configs.System.Load.LoadByPlan, delegate
				{
					this.Refresh();
				});
			}
		}

		public WindowsFormsToolkit.CommandManager.ICommand CmdScan
		{
			get
			{
				return new WindowsFormsToolkit.CommandManager.ActionCommand("扫单分配", delegate ()
				{
					return false;

				}, delegate
				{
					this.AddByScan();
				});
			}
		}

		public WindowsFormsToolkit.CommandManager.ICommand CmdSet
		{
			get
			{
				return new WindowsFormsToolkit.CommandManager.ActionCommand("分配当前", delegate ()
				{
					// Enabled only with a grid selection and a current load task whose status_id
					// is below 3, so tasks at status 3 or higher take no more orders.
					return this._srls != null && this._srls.Count<LTPReviewLoad>() > 0 && this.CurrentLR != null && this.CurrentLR.status_id < 3;
				}, delegate
				{
					this.AddCurrent();
				});
			}
		}

		public void UpdateLineSort()
		{
			// Only rows flagged line_sort_updated go to the service. The flag is cleared only
			// after the call succeeds, so a failed save is sent again on the next call.
			if (this.RLS.Current != null && this.RLS.Current.line_sort_updated)
			{
				try
				{
					AppContext.Instans.Call(delegate (Service s)
					{
						s.UpdateLineSort(this.RLS.Current);
					});
					this.RLS.Current.line_sort_updated = false;
				}
				catch (Exception e)
				{
					Misc.ExceptionMessageBox(e);
				}
			}
		}

		public void EditTask()
		{
			// Editing is refused with no current task, a status above 2, or an empty id; the empty
			// id check comes after IsStartLoad is reset.
			if (this.CurrentLR == null)
			{
				return;
			}
			if (this.CurrentLR.status_id > 2)
			{
				return;
			}
			this.IsStartLoad = false;
			if (string.IsNullOrEmpty(this.CurrentLR.id))
			{
				return;
			}
			try
			{
				// EditType is set before GetEditOrder and the dialog, because the dialog and the
				// box and bag counts read it to choose subtract-unchecked logic.
				this.EditType = global::WMS.Man.ZALROVIA.EditType.Edit;
				this.GetEditOrder();
				using (LoadTaskPlanSetView loadTaskPlanSetView = new LoadTaskPlanSetView())
				{
					loadTaskPlanSetView.SetViewModel(this);
					if (loadTaskPlanSetView.ShowDialog() == DialogResult.OK)
					{
						this.CommitSet();
					}
				}
			}
			catch (Exception e)
			{
				Misc.ExceptionMessageBox(e);
			}
		}

		public bool EndTask()
		{
			// Ending is allowed only when every row in Orders is still selected, meaning no
			// pending removal edit. It is also blocked when load_task_status is above 1: a status
			// of 2 skips the call and returns false, while null or 0 or 1 proceeds.
			if (!this.Orders.Any((LTPReviewLoad x) => !x.is_selected))
			{
				if (Misc.ComfirmMessage("确认结束当前装车？"))
				{
					if (this.CurrentLR != null)
					{
						int? load_task_status = this.CurrentLR.load_task_status;
						int num = 1;
						if (!(load_task_status.GetValueOrDefault() > num & load_task_status != null))
						{
							try
							{
								AppContext.Instans.Call(delegate (Service s)
								{
									s.EndLoadTaskByOrder(this.CurrentLR.id);
								});
								// The lists are reloaded after the end call, and true is returned
								// only on this path.
								this.Refresh();
								return true;
							}
							catch (Exception e)
							{
								Misc.ExceptionMessageBox(e);
							}
						}
					}
				}
			}
			else
			{
				Misc.InfoMessageBox("请先确定，提交当前变化编辑后再结束任务");
			}
			return false;
		}

		public Color SetFormColor
		{
			get
			{
				return SystemColors.Control;
			}
		}

		private void GetEditOrder()
		{
			// Picks the orders already assigned to the current task by matching load_task_ids to
			// its id, and marks them selected. In Edit mode, unticking one later marks it for
			// removal.
			IEnumerable<LTPReviewLoad> items = from x in this._rls
											   where x.load_task_ids == this.CurrentLR.id
											   select x;
			foreach (LTPReviewLoad lTPReviewLoad in items)
			{
				lTPReviewLoad.is_selected = true;
			}
			this.Orders.AssignItems(items);
		}

		private void GetScanPacks()
		{
			// A scan session starts with an empty pack list and a cleared partner summary.
			this.PKS.Clear();
			this.UpdatePackSum();
		}

		public void UpdateCurrentLRDriver(Driver d)
		{
			this.CurrentLR.driver_tel = d.tel;
			this.CurrentLR.carrier = d.carrier;
			this.CurrentLR.max_box_count = d.max_box_count;
			LoadTask currentLR = this.CurrentLR;
			currentLR.driver_name = d.name;
			LoadTask currentLR2 = this.CurrentLR;
			currentLR2.is_cold_chain = d.is_cold_chain;
			// The view is notified after all driver fields are copied, so bound controls refresh
			// once with the full set.
			this.CurrentLR.RaisePropertyChanged();
		}

		public IEnumerable<Driver> Drivers
		{
			get
			{
				return this._drivers;
			}
		}

		public void AddByScan()
		{
			// Clearing _scaned resets duplicate detection for each new scan session.
			this._scaned.Clear();
			this.IsStartLoad = false;
			try
			{
				this.EditType = global::WMS.Man.ZALROVIA.EditType.AddByScan;
				this.CurrentLR.line_name = "扫描录入";
				this.GetScanPacks();
				using (LoadTaskPlanSetView loadTaskPlanSetView = new LoadTaskPlanSetView())
				{
					loadTaskPlanSetView.SetViewModel(this);
					if (loadTaskPlanSetView.ShowDialog() == DialogResult.OK)
					{
						this.CommitSet();
					}
				}
			}
			catch (Exception e)
			{
				Misc.ExceptionMessageBox(e);
			}
		}

		public void AddCurrent()
		{
			this.IsStartLoad = false;
			// The previous line name is kept so it can be restored if the dialog is cancelled or
			// throws.
			string line_name = this.CurrentLR.line_name;
			try
			{
				this.EditType = global::WMS.Man.ZALROVIA.EditType.AddCurrent;
				this.GetSetOrders();
				// Merges the distinct line names of the selected rows with the task's existing
				// names. For example, existing {A} and selection lines A, B give "A" and "B"
				// joined by Consts.JoinSplit.
				IEnumerable<string> values = from x in this._srls
											 select x.line_name into x
											 group x by x into x
											 select x.Key;
				string[] array = this.CurrentLR.line_names.Union(values).Distinct<string>().ToArray<string>();
				this.CurrentLR.line_name = string.Join(Consts.JoinSplit, array);
				using (LoadTaskPlanSetView loadTaskPlanSetView = new LoadTaskPlanSetView())
				{
					loadTaskPlanSetView.SetViewModel(this);
					if (loadTaskPlanSetView.ShowDialog() == DialogResult.OK)
					{
						this.CommitSet();
					}
					else
					{
						this.CurrentLR.line_name = line_name;
					}
				}
			}
			catch (Exception e)
			{
				this.CurrentLR.line_name = line_name;
				Misc.ExceptionMessageBox(e);
			}
		}

		private void CommitSet()
		{
			// -2 is sent as the creator when no user is logged in.
			this.CurrentLR.created_by = ((AppContext.Instans.CurrentUser == null) ? (-2) : AppContext.Instans.CurrentUser.id);
			string[] pack_ids;
			// In add modes the selected rows are the ones to attach; in Edit mode the unselected
			// rows are sent, which are the ones the user unticked for removal.
			if (this.EditType != global::WMS.Man.ZALROVIA.EditType.Edit)
			{
				pack_ids = (from x in from x in this.Orders
										  where x.is_selected
										  select x
							 select x.id).ToArray<string>();
			}
			else
			{
				pack_ids = (from x in from x in this.Orders
										  where !x.is_selected
										  select x
							 select x.id).ToArray<string>();
			}
			// An add with nothing selected ends without a service call. An Edit with nothing
			// unticked is still sent, so driver and header changes on CurrentLR are saved.
			if (pack_ids.Count<string>() == 0 && this.EditType != global::WMS.Man.ZALROVIA.EditType.Edit)
			{
				return;
			}
			LTPSetParam oParam = new LTPSetParam
			{
				is_setSpecified = true,
				is_start_loadSpecified = true,
				LR = this.CurrentLR,
				is_set = (this.EditType != global::WMS.Man.ZALROVIA.EditType.Edit),
				is_start_load = this.IsStartLoad,
				pack_ids = string.Join(Consts.JoinSplit, pack_ids)
			};
			LTPSetResult ltpsetResult = AppContext.Instans.Call<LTPSetResult>((Service s) => s.SetLoadTaskByOrder(oParam));
			// The server's view of the task is copied into CurrentLR, then each returned order row
			// is copied into the matching _rls item by id. Rows not returned keep their old
			// values.
			Objects.Assign<LTPLoadReview>(ltpsetResult.LR, this.CurrentLR);
			var query = from rs in ltpsetResult.RLS
						join rl in this._rls on rs.id equals rl.id
						select new
						{
							rl,
							rs
						};
			foreach (var pair in query)
			{
				Objects.Assign<LTPReviewLoad>(pair.rs, pair.rl);
			}
			this.RefreshRLS();
		}

		public void Refresh()
		{
			// Nothing is loaded when order-based loading is disabled in the settings.
			if (!AppContext.Instans.Configs.System.Load.IsOrderLoadEnabled)
			{
				return;
			}
			// GetRls returns null after showing an error, and the later steps return early on a
			// null _rls. GetLRs does not catch, so its failure propagates to the caller.
			this._rls = this.GetRls();
			this._lrs = this.GetLRs();
			this.UpdateLineList();
			this.RefreshRLS();
			this.RefreshLRS();
			this.View.tslAll.Text = this.RLSText;
		}

		public void GetDrivers()
		{
			try
			{
				// Only enabled drivers are kept. If the call fails, the previous driver list stays
				// in place.
				this._drivers = from x in AppContext.Instans.Call<IEnumerable<Driver>>((Service s) => s.GetDrivers(string.Empty))
								where x.is_enabled
								select x;
			}
			catch (Exception e)
			{
				Misc.ExceptionMessageBox(e);
			}
		}

		private IEnumerable<LTPReviewLoad> GetRls()
		{
			try
			{
				LoadServiceGetReviewLoadParam oParam = new LoadServiceGetReviewLoadParam
				{
					group_by_type = this.IsGroupByPartner ? 1 : 0,
					group_by_typeSpecified = true,
					include_coll_seat = false,
					include_coll_seatSpecified = true
				};
				IEnumerable<LTPReviewLoad> result = AppContext.Instans.Call<IEnumerable<LTPReviewLoad>>((Service s) => s.GetReviewLoadByOrder(oParam));
				return result;
			}
			catch (Exception e)
			{
				Misc.ExceptionMessageBox(e);
			}
			return null;
		}

		private IEnumerable<LTPLoadReview> GetLRs()
		{
			IEnumerable<LTPLoadReview> result = AppContext.Instans.Call<IEnumerable<LTPLoadReview>>((Service s) => s.GetLTPLoadReview());
			return result;
		}

		public string CodeFilter
		{
			get
			{
				return this._codeFilter;
			}
			set
			{
				// A value ending in the separator is ignored, with no refresh and no change
				// notification, while a multi-code entry is still being typed.
				if (!string.IsNullOrEmpty(value) && value.EndsWith(Calmerio.Consts.JoinSplit))
				{
					return;
				}
				if (this._codeFilter != value)
				{
					this._codeFilter = value;
					this.RefreshRLS();
				}
				this.OnPropertyChanged((() => CodeFilter));
			}
		}

		public string AddrFilter
		{
			get
			{
				return this._addrFilter;
			}
			set
			{
				if (this._addrFilter != value)
				{
					this._addrFilter = value;
					this.RefreshRLS();
				}
				this.OnPropertyChanged((() => AddrFilter));
			}
		}

		public string PartnerFilter
		{
			get
			{
				return this._partnerFilter;
			}
			set
			{
				if (this._partnerFilter != value)
				{
					this._partnerFilter = value;
					this.RefreshRLS();
				}
				this.OnPropertyChanged((() => PartnerFilter));
			}
		}

		/// <summary>
		/// Filters are chained lazily: "ALL" skips the line filter, -1 skips the status filter, and
		/// the text filter applies only when a filter key is chosen and FilterValue is non-empty.
		/// </summary>
		public void RefreshRLS()
		{
			if (this._rls == null)
			{
				return;
			}
			IEnumerable<LTPReviewLoad> enumerable = this._rls;
			
			if (this._line != "ALL")
			{
				enumerable = from x in enumerable
							 where x.line_name == this._line
							 select x;
			}
			if (this._review_status_id != -1)
			{
				enumerable = from x in enumerable
							 where x.status_id == this._review_status_id
							 select x;
			}

			if(_filter != null && !string.IsNullOrEmpty(this.FilterValue))
				enumerable = enumerable.Where(this._filter.Fun);
			
			this.RLS.AssignItems(enumerable);
		}

		public bool DriverFieltered
		{
			get
			{
				return this._driverFieltered;
			}
			set
			{
				if (this._driverFieltered != value)
				{
					this._driverFieltered = value;
					this.RefreshLRS();
				}
			}
		}

		private void RefreshLRS()
		{
			if (this._lrs == null)
			{
				return;
			}
			IEnumerable<LTPLoadReview> enumerable = this._lrs;
			// Tasks are narrowed by line only when driver filtering is on and a specific line is
			// chosen. The match is a substring test on driver_line_name.
			if (this._line != "ALL" && this._driverFieltered)
			{
				enumerable = from x in enumerable
							 where x.driver_line_name.Contains(this._line)
							 select x;
			}
			if (this._load_status_id != -1)
			{
				enumerable = from x in enumerable
							 where x.status_id == this._load_status_id
							 select x;
			}
			this.LRS.AssignItems(enumerable);
		}

		public SortableBindingListA<LTPReviewLoad> RLS { get; set; }

		public SortableBindingListA<LTPLoadReview> LRS { get; set; }

		public SortableBindingListA<LTPPack> PKS { get; set; }

		public SortableBindingListA<LTPReviewLoad> Orders { get; set; }

		public void UpdateLineList()
		{
			if (this._rls == null)
			{
				return;
			}
			// Builds one summary per line_name, with the distinct partner count and summed box
			// counts.
			var source = from x in this._rls
						 group x by x.line_name into x
						 select new LineSum
						 {
							 LineName = x.Key,
							 PartnerCount = (from y in x
											 select y.partner_u_code).Distinct<string>().Count<string>(),
							 fcl_count = x.Sum((LTPReviewLoad k) => k.fcl_count),
							 lcl1_count = x.Sum((LTPReviewLoad k) => k.lcl1_count),
							 lcl_count = x.Sum((LTPReviewLoad k) => k.lcl_count)
						 };
			this.LineList = source.ToList<LineSum>();
			// The ALL row sums the per-line partner counts, so a partner present on lines A and B
			// adds 2 there. Its Sort of -1 keeps it out of the numbering below.
			this.LineList.Add(new LineSum
			{
				LineName = "ALL",
				PartnerCount = this.LineList.Sum((LineSum x) => x.PartnerCount),
				fcl_count = this.LineList.Sum((LineSum x) => x.fcl_count),
				lcl1_count = this.LineList.Sum((LineSum x) => x.lcl1_count),
				lcl_count = this.LineList.Sum((LineSum x) => x.lcl_count),
				Sort = -1
			});
			int num = 0;
			// The other lines are numbered 0, 1, 2 in name order.
			foreach (LineSum lineSum in from x in (from x in this.LineList
												   where x.Sort != -1
												   select x).ToList<LineSum>()
										orderby x.LineName
										select x)
			{
				lineSum.Sort = num;
				num++;
			}
			this._view.UpdateLineList(this.LineList);
		}

		public void ChangeLine(LineSum line)
		{
			// Changing to the same line does nothing. Otherwise both lists are refiltered, because
			// driver filtering also depends on the line.
			if (this._line != line.LineName)
			{
				this._line = line.LineName;
				this.RefreshRLS();
				this.RefreshLRS();
			}
		}

		public void RLSSelectionChanged(IEnumerable<LTPReviewLoad> items)
		{
			// Stores the grid selection that CmdSet, GetSetOrders and RLSSelectionText read.
			this._srls = items;
		}

		public string RLSSelectionText
		{
			get
			{
				if (this._srls == null)
				{
					return string.Empty;
				}
				// The first three figures are what is still to load (count minus loading count),
				// and the last three are the totals. For example, fcl_count 10 with
				// loading_fcl_count 4 contributes 6, then 10.
				return string.Format("当前选中：客户{0}个整件 {1}  拼箱 {2} 袋 {3} ,合计 整件 {4}  拼箱 {5} 袋 {6}", new object[]
				{
					(from x in this._srls
					 select x.partner_u_code).Distinct<string>().Count<string>(),
					this._srls.Sum((LTPReviewLoad x) => x.fcl_count - x.loading_fcl_count),
					this._srls.Sum((LTPReviewLoad x) => x.lcl_count - x.loading_lcl_count),
					this._srls.Sum((LTPReviewLoad x) => x.lcl1_count - x.loading_lcl1_count),
					this._srls.Sum((LTPReviewLoad x) => x.fcl_count),
					this._srls.Sum((LTPReviewLoad x) => x.lcl_count),
					this._srls.Sum((LTPReviewLoad x) => x.lcl1_count)
				});
			}
		}

		public string RLSText
		{
			get
			{
				if (this.RLS == null)
				{
					return string.Empty;
				}
				// Same figures as RLSSelectionText, but over the filtered RLS list rather than the
				// selection.
				return string.Format("客户{0}个整件 {1}  拼箱 {2} 袋 {3} ,合计 整件 {4}  拼箱 {5} 袋 {6}", new object[]
				{
					(from x in this.RLS
					 select x.partner_u_code).Distinct<string>().Count<string>(),
					(from x in this.RLS
					 select new
					 {
						 x,
						 value = x.fcl_count - x.loading_fcl_count
					 }).Sum(x => x.value),
					(from x in this.RLS
					 select new
					 {
						 x,
						 value = x.lcl_count - x.loading_lcl_count
					 }).Sum(x => x.value),
					(from x in this.RLS
					 select new
					 {
						 x,
						 value = x.lcl1_count - x.loading_lcl1_count
					 }).Sum(x => x.value),
					(from x in this.RLS
					 select new {x, value = x.fcl_count }).Sum(x => x.value),
					(from x in this.RLS
					 select new { x, value = x.lcl_count }).Sum(x => x.value),
					(from x in this.RLS
					 select new { x, value = x.lcl1_count }).Sum(x => x.value)
				});
			}
		}

		public bool IsByScan
		{
			get
			{
				return this.EditType == global::WMS.Man.ZALROVIA.EditType.AddByScan;
			}
		}

		public string EditTitle
		{
			get
			{
				string text = string.Empty;
				switch (this.EditType)
				{
				case global::WMS.Man.ZALROVIA.EditType.AddCurrent:
					text = "添加当前";
					break;
				case global::WMS.Man.ZALROVIA.EditType.AddByScan:
					text = "扫描单据";
					break;
				default:
					text = "调整计划";
					break;
				}
				return string.Format("装车计划---{0}", text);
			}
		}

		public void GetSetOrders()
		{
			if (this.EditType != global::WMS.Man.ZALROVIA.EditType.AddCurrent)
			{
				return;
			}
			// Only selected rows with status_id 0 are taken into Orders; other statuses in the
			// selection are dropped.
			this.GetSetOrders(from x in this._srls
							  where x.status_id == 0
							  select x);
		}

		public bool IsGroupByPartner
		{
			get
			{
				return this._isGroupByPartner;
			}
			set
			{
				// Every assignment reloads from the service, even with an unchanged value, because
				// grouping is applied server-side.
				this._isGroupByPartner = value;
				this.Refresh();
			}
		}

		private void GetSetOrders(IEnumerable<LTPReviewLoad> items)
		{
			foreach (LTPReviewLoad lTPReviewLoad in items)
			{
				lTPReviewLoad.is_selected = true;
			}
			this.Orders.AssignItems(items);
		}

		private void AppendPacks(IEnumerable<LTPReviewLoad> items)
		{
			string[] array;
			if (this.IsGroupByPartner)
			{
				// Partner-grouped rows carry several pack ids in ids; ungrouped rows map
				// one-to-one to id.
				array = items.SelectMany((LTPReviewLoad x) => x.ids).ToArray<string>();
			}
			else
			{
				array = (from x in items
						 select x.id).ToArray<string>();
			}
			this.AppendPacks(array);
		}

		private void AppendPacks(IEnumerable<string> id_list)
		{
			string ids = string.Join(Consts.JoinSplit, id_list.ToArray<string>());
			LTPPack[] array = AppContext.Instans.Call<LTPPack[]>((Service s) => s.GetLTPPacksSet(ids));
			// Each pack is inserted at index 0, so the newest scan appears on top, with the batch
			// reversed from the service order.
			foreach (LTPPack item in array)
			{
				this.PKS.Insert(0, item);
			}
			this.UpdatePackSum();
		}

		public void UpdatePackSelected()
		{
			this.OnPropertyChanged((() => CurrentBagCount));
			this.OnPropertyChanged((() => CurrentBoxCount));
		}

		public void ChangeReviewStatus(ReviewStatus s)
		{
			if (this._review_status_id != s.id)
			{
				this._review_status_id = s.id;
				this.RefreshRLS();
			}
		}

		public void ChangeLoadStatus(LoadStatus s)
		{
			if (this._load_status_id != s.id)
			{
				this._load_status_id = s.id;
				this.RefreshLRS();
			}
		}

		public LTPLoadReview CurrentLR
		{
			get
			{
				return this.LRS.Current;
			}
		}

		public int CurrentBoxCount
		{
			get
			{
				if (this.EditType != global::WMS.Man.ZALROVIA.EditType.Edit)
				{
					// Add modes take the task's current fcl and lcl count plus the box_count of
					// checked packs of type 1 or 2. For example, 5 plus 3 plus a checked type-1
					// pack of 2 gives 10; a checked type-3 pack counts only as bags.
					int num = ((this.CurrentLR == null) ? 0 : (this.CurrentLR.fcl_count + this.CurrentLR.lcl_count)) + (from x in
										(from x in this.PKS
										 where x.is_checked
										 select x)
									where x.pack_type_id == 1 || x.pack_type_id == 2
									select x).Sum((LTPPack x) => x.box_count);
					return num;
				}
				// Edit mode starts from the task's count and subtracts unchecked type 1 or 2
				// packs, the ones being removed.
				return ((this.CurrentLR == null) ? 0 : (this.CurrentLR.fcl_count + this.CurrentLR.lcl_count)) - (from x in
								(from x in this.PKS
								 where !x.is_checked
								 select x)
							where x.pack_type_id == 1 || x.pack_type_id == 2
							select x).Sum((LTPPack x) => x.box_count);
			}
		}

		public int CurrentBagCount
		{
			get
			{
				if (this.EditType != global::WMS.Man.ZALROVIA.EditType.Edit)
				{
					// Same scheme as CurrentBoxCount, but using lcl1_count and pack type 3.
					return ((this.CurrentLR == null) ? 0 : this.CurrentLR.lcl1_count) + (from x in
									(from x in this.PKS
									 where x.is_checked
									 select x)
								where x.pack_type_id == 3
								select x).Sum((LTPPack x) => x.box_count);
				}
				return ((this.CurrentLR == null) ? 0 : this.CurrentLR.lcl1_count) - (from x in
							(from x in this.PKS
							 where !x.is_checked
							 select x)
						where x.pack_type_id == 3
						select x).Sum((LTPPack x) => x.box_count);
			}
		}

		public bool ValidateCurrentSet()
		{
			// When the setting requires it, both driver name and carrier must be filled.
			if (AppContext.Instans.Configs.System.Load.IsDriverNotNull && 
				(string.IsNullOrEmpty(this.CurrentLR.driver_name) || string.IsNullOrEmpty(this.CurrentLR.carrier)))
			{
				Misc.ErrrorMessageBox("系统定义司机和运输公司不能为空");
				return false;
			}
			// Exceeding max_box_count is not a hard stop; the user's confirmation decides the
			// result.
			if (this.CurrentBoxCount > this.CurrentLR.max_box_count)
			{
				return Misc.ComfirmMessage(string.Format("当前分配装车件数{0}已大于本车最大容量{1}，请确认", this.CurrentBoxCount, this.CurrentLR.max_box_count));
			}
			return true;
		}

		public bool IsStartLoad { get; set; }

		public void SetCode(string code)
		{
			LTPReviewLoad[] llists = AppContext.Instans.Call<LTPReviewLoad[]>((Service s) => s.GetLTPReviewLoadByCode(code));
			if (llists.Count<LTPReviewLoad>() == 0)
			{
				Misc.InfoMessageBox(string.Format("未找到订单{0}", code));
			}
			else
			{
				// Only rows with status 0 or 1 and something left to load (wait_count above 0) can
				// be added. If none qualify, each found row's status and counts are listed
				// instead.
				List<LTPReviewLoad> lists = (from x in llists
											 where (x.status_id == 0 || x.status_id == 1) && x.wait_count > 0
											 select x).ToList<LTPReviewLoad>();
				if (lists.Count<LTPReviewLoad>() == 0)
				{
					StringBuilder builder = new StringBuilder();
					builder.AppendLine("未找到可添加包裹");
					foreach (LTPReviewLoad item in llists)
					{
						builder.AppendLine(string.Format("{0} 状态 [ {1} ]总件数: {2} 待装车 :{3}", new object[]
						{
							item.id,
							item.status,
							item.all_count,
							item.wait_count
						}));
					}
					Misc.InfoMessageBox(builder.ToString());
				}
				else
				{
					// A row whose id is already in _scaned blocks the whole scan as a repeat.
					IEnumerable<string> source = from e in this._scaned
												 join n in lists on e equals n.id
												 select e;
					if (source.Count<string>() > 0)
					{
						Misc.InfoMessageBox("本订单已扫描，请勿重复扫描");
					}
					else if (this.HasWaiting(lists))
					{
						// Ids are recorded before the confirm dialog, so a declined scan is still
						// treated as scanned for the rest of the session.
						this._scaned.AddRange(from x in lists
											  select x.id);
						// A single row with a single code is appended directly; anything else goes
						// through the selection dialog first.
						if (lists.Count<LTPReviewLoad>() == 1 && lists[0].code_list.Count<string>() == 1)
						{
							this.AppendPacks(from x in lists
											 select x.id);
						}
						else
						{
							using (LoadTaskReviewSelectView loadTaskReviewSelectView = new LoadTaskReviewSelectView())
							{
								if (loadTaskReviewSelectView.Comfirm(lists))
								{
									this.AppendPacks(from x in lists
													 select x.id);
								}
							}
						}
					}
				}
			}
		}

		public bool PackGroupByErpPartner { get; set; }

		private void UpdatePackSum()
		{
			this._lTPPackSum.Clear();
			// Packs are grouped by partner_u_code, or by partner_id when PackGroupByErpPartner is
			// set. The matching predicate goes with each summary, along with the whole PKS list,
			// and the key is stored in partner_u_code in both modes.
			IEnumerable<IGrouping<string, LTPPack>> source = from x in this.PKS
															 group x by x.partner_u_code;
			Func<LTPPack, string, bool> predicate = this._fucode;
			if (this.PackGroupByErpPartner)
			{
				source = from x in this.PKS
						 group x by x.partner_id;
				predicate = this._fpid;
			}
			IEnumerable<LTPPackSumItem> source2 = from x in source
													select new LTPPackSumItem(predicate)
													{
														// Header fields come from the first pack in each
														// group.
														partner_u_code = x.Key,
														partner_name = x.First<LTPPack>().partner_name,
														address = x.First<LTPPack>().address,
														tel = x.First<LTPPack>().tel,
														link_man = x.First<LTPPack>().link_man,
														items = this.PKS
													};
			this._lTPPackSum.AssignItems(source2);
		}

		public SortableBindingListA<LTPPackSumItem> LTPPackSum
		{
			get
			{
				return this._lTPPackSum;
			}
		}

		public global::WMS.Man.ZALROVIA.EditType EditType { get; set; }

		private bool HasWaiting(IEnumerable<LTPReviewLoad> items)
		{
			string loadWaiting = AppContext.Instans.Call<string>((Service s) => s.GetLoadWaiting((from x in items
																								  select x.partner_u_code).Distinct<string>().ToArray<string>()));
			// An empty reply means no other pending or outbound orders for these partners;
			// otherwise the user must confirm.
			if (string.IsNullOrEmpty(loadWaiting))
			{
				return true;
			}
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("以下客户存在待出库或在出库订单，请确认");
			builder.AppendLine(loadWaiting);
			return Misc.ComfirmMessage(builder.ToString());
		}

		public void PrintTags()
		{
			// Holding Shift opens the report designer instead of printing, and the print count is
			// not updated in that case.
			bool isShiftKeyDown = AppContext.Instans.Functions.IsShiftKeyDown;
			List<LoadPackTag> tags = (from x in this.GetPrintTags()
									  select x).ToList<LoadPackTag>();
			if (tags.Count == 0)
			{
				return;
			}
			using (FastReport.Report report = new FastReport.Report())
			{
				try
				{
					report.Load("LoadPackTag.frx");
					report.RegisterData(tags, "运输封箱签");
					if (isShiftKeyDown)
					{
						report.Design();
					}
					else
					{
						report.Print();
						// The print count is recorded against the current load task only after
						// Print returns without an exception.
						PrintCount printCount = AppContext.Instans.Call<PrintCount>((Service x) => x.UpdatePrintCount(PrintTaskType.OutBoundCheck, true, ((LoadTask)this.LRS.Current).id));
					}
				}
				catch (Exception e)
				{
					Misc.ExceptionMessageBox(e);
				}
			}
		}

		public IEnumerable<LoadPackTag> GetPrintTags()
		{
			// One tag is produced per box of each selected, printable summary, in created_at
			// order. An all_count of 3 yields tags with pack_index 1, 2 and 3, each showing
			// box_count 3.
			foreach (LTPPackSumItem item in from x in this._lTPPackSum
											where x.is_printable && x.is_selected
											orderby x.created_at
											select x)
			{
				int allCount = item.all_count;
				for (int i = 1; i < allCount + 1; i++)
				{
					yield return new LoadPackTag
					{
						tel = item.tel,
						partner_name = item.partner_name,
						address = item.address,
						box_count = item.all_count,
						link_man = item.link_man,
						pack_index = i,
						oname = AppContext.Instans.Functions.OwnerName
					};
				}
			}
			yield break;
		}

		public void PrintList()
		{
			if (this.LRS.Current != null)
			{
				if (string.IsNullOrEmpty(this.LRS.Current.id))
				{
					return;
				}
				LoadTaskPresent loadTaskPresent = new LoadTaskPresent();
				loadTaskPresent.Print(this.LRS.Current.id, true);
			}
		}

		public bool PrintListEnabled
		{
			get
			{
				// Printing the list is offered only in Edit mode, when the task already exists.
				return this.EditType == global::WMS.Man.ZALROVIA.EditType.Edit;
			}
		}

		public string FilterValue
		{
			get
			{
				return _filterValue;
			}
			set
			{
				if (this._filterValue != value)
				{
					this._filterValue = value;
					this.RefreshRLS();
				}
			}
		}


		private void InitFilters()
		{
			// Each predicate reads this.FilterValue when it runs, not when it is built, so
			// changing FilterValue changes every filter without rebuilding the list.
			Filters = new List<FilterProp<LTPReviewLoad>>();

			FilterProp<LTPReviewLoad> filter = new FilterProp<LTPReviewLoad>(
				x => !string.IsNullOrEmpty(x.address) && x.address.Contains(this.FilterValue), "地址");
			
			Filters.Add(filter);

			filter = new FilterProp<LTPReviewLoad>(
				x => !string.IsNullOrEmpty(x.code1) && x.code1.Contains(this.FilterValue), "单号");

			Filters.Add(filter);
			
			filter = new FilterProp<LTPReviewLoad>(
				x => !string.IsNullOrEmpty(x.partner_name) && x.partner_name.Contains(this.FilterValue), "客户");

			Filters.Add(filter);
			
			filter = new FilterProp<LTPReviewLoad>(
				x => !string.IsNullOrEmpty(x.link_man) && x.link_man.Contains(this.FilterValue), "联系人");

			Filters.Add(filter);
			
			filter = new FilterProp<LTPReviewLoad>(
				x => !string.IsNullOrEmpty(x.delivery_way) && x.delivery_way.Contains(this.FilterValue), "送货方式");
			
			Filters.Add(filter);
			
			filter = new FilterProp<LTPReviewLoad>(
				x => string.Format("{0:MM-dd HH:mm:ss }", x.checked_at).StartsWith(this.FilterValue), "时间");

			Filters.Add(filter);
			
			filter = new FilterProp<LTPReviewLoad>(
				x => string.IsNullOrEmpty(this.FilterValue) || (this.FilterValue == "1" ? x.IsWaiting : !x.IsWaiting), "特");

			Filters.Add(filter);
			
			filter = new FilterProp<LTPReviewLoad>(
				x => !string.IsNullOrEmpty(x.line_name) && x.line_name.Contains(this.FilterValue), "线路");

			Filters.Add(filter);
		}

		public List<FilterProp<LTPReviewLoad>> Filters { get; set; }

		public void ChangeFilterKey(FilterProp<LTPReviewLoad> filter)
		{
			this._filter = filter;

			// Clearing the key to null does not refresh, so the list keeps its last filtered
			// contents until something else triggers RefreshRLS.
			if(this._filter != null)
			this.RefreshRLS();
		}

		private LoadTaskPlanView _view;

		private List<LineSum> LineList = new List<LineSum>();

		private IEnumerable<LTPReviewLoad> _rls;

		private IEnumerable<LTPLoadReview> _lrs;

		/// <summary>
		/// "ALL" is the sentinel for no line restriction, matching the ALL row built in
		/// UpdateLineList.
		/// </summary>
		private string _line = "ALL";

		/// <summary>
		/// -1 means every review status; ChangeReviewStatus replaces it with a status id.
		/// </summary>
		private int _review_status_id = -1;

		private int _load_status_id = -1;

		private IEnumerable<LTPReviewLoad> _srls;

		private IEnumerable<Driver> _drivers;

		private string _codeFilter;

		private string _addrFilter;

		private string _partnerFilter;

		private bool _driverFieltered;

		private bool _isGroupByPartner;

		/// <summary>
		/// Order ids added in the current scan session, used to reject repeat scans.
		/// </summary>
		private List<string> _scaned = new List<string>();

		/// <summary>
		/// Used with partner_u_code grouping; the partner_id variant below is used when
		/// PackGroupByErpPartner is set.
		/// </summary>
		private Func<LTPPack, string, bool> _fucode = (LTPPack x, string y) => x.partner_u_code == y;

		private Func<LTPPack, string, bool> _fpid = (LTPPack x, string y) => x.partner_id == y;

		private SortableBindingListA<LTPPackSumItem> _lTPPackSum = new SortableBindingListA<LTPPackSumItem>();

		private string _filterValue = string.Empty;

		private FilterProp<LTPReviewLoad> _filter = null;
	}
}
