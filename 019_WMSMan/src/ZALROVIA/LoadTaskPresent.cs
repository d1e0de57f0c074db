/*
 * Presents loading tasks in a sorted list, lets the user narrow them by one chosen text filter,
 * and prints a chosen task as a summary report or an itemized report. Each main-list load fetches
 * all tasks through the service call using the shared query parameter, whose lower date bound
 * QueryDate sets. The result is cached in items, so changing the filter or filter value re-filters
 * that cache into MainList without another service call. Printing fetches a print model for the
 * task and feeds it to a FastReport template. A successful print then reports the print count back
 * to the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Calmerio.Helper;
using Calmerio.Win;
using Smart.Data.WMS;
using FastReport;
using System.IO;

namespace WMS.Man.ZALROVIA
{

    /// <summary>
    /// Form base bound to a LoadTaskPresent; the parameterless constructor builds its own view
    /// model so designers and callers can create it without one.
    /// </summary>
    public class LoadTaskViewBase : BaseFormView<LoadTaskPresent>
    {
        public LoadTaskViewBase()
            : this(new LoadTaskPresent())
        {
            ;
        }
        public LoadTaskViewBase(LoadTaskPresent viewModel)
            : base(viewModel)
        {
        }
    }

    public class LoadTaskPresent : ViewModelSorted<Smart.Data.WMS.LoadingTask>
    {
        /// <summary>
        /// Opens the query form for the current task, passing its id as bill_id and its creation
        /// time moved one day later; nothing happens when no task is selected.
        /// </summary>
        public void CallOutQueryForm()
        {
            if (Current != null)
            {
                var paramDic = new Dictionary<string, object>();
                paramDic.Add("bill_id", Current.load_task_id);
                paramDic.Add("created_at", Current.created_at.AddDays(1));
                AppState.FormCallHost.CallByParam("WMS.Man.LoadTaskQueryView", string.Empty, paramDic, this.View);
            }
        }

        /// <summary>
        /// Query parameter shared by every fetch; QueryDate edits its min_dt, so a new date takes
        /// effect on the next load.
        /// </summary>
        Smart.Data.WMS.GetLoadingTaskParam p;
        public LoadTaskView View { get; set; }

        public LoadTaskPresent()
        {
            p = new GetLoadingTaskParam();
            // Each load calls the service again, caches the full result in items, then applies the
            // active filter if one is chosen. On failure it shows the error and returns GetNull()
            // instead of throwing.
            this.GetMainItems = (string k) =>
            {
                try
                {
                    items = AppContext.Instans.Call<IEnumerable<LoadingTask>>(x =>
                        x.GetLoadingTask(p));
                    if (_filter != null)
                        return items.Where(_filter.Fun);
                    return items;
                }
                catch (Exception ex)
                {
                    Misc.ExceptionMessageBox(ex);
                    return GetNull();
                }
            };
            InitFilters();
        }

        /// <summary>
        /// Last unfiltered fetch result; stays null until the first load, which makes
        /// RefreshByFilter do nothing before then.
        /// </summary>
        IEnumerable<LoadingTask> items = null;
        protected override void OnRefreshed()
        {
            base.OnRefreshed();
        }

        public DateTime QueryDate
        {
            get
            {
                return p.min_dt;
            }
            set
            {
                p.min_dt = value;
            }
        }

        public void Print()
        {
            if (Current == null) return;
            // Only tasks whose status_id is 2 are printed; any other status returns silently.
            if (Current.status_id != 2) return;
            Print(Current.load_task_id, false);
        }

        public void Print(string task_id, bool includeUnLoaded)
        {
            LoadTaskParam _p = new LoadTaskParam
            {
                load_task_id = task_id,
                include_un_loaded = includeUnLoaded,
                include_un_loadedSpecified = true
            };
            var item = AppContext.Instans.Call<load_task_print>(x =>
                        x.GetLoadPrint(_p));
            // This local list shadows the query field p, which is left untouched; the single print
            // model is wrapped so the report gets an enumerable data source.
            List<load_task_print> p = new List<load_task_print>();
            p.Add(item);
            using (Report r = new Report())
            {
                try
                {
                    // The template is loaded from the working directory only if present; otherwise
                    // the report runs with no loaded layout.
                    if (File.Exists("LoadTaskPrint.frx"))
                        r.Load("LoadTaskPrint.frx");
                    r.RegisterData(p, "LoadTaskItems");
                    // Holding Shift opens the report designer instead of printing, and in that
                    // case the print count is not updated.
                    if (AppContext.Instans.Functions.IsShiftKeyDown)
                        r.Design();
                    else
                    {
                        // Prints straight to the configured printer without a dialog, then records
                        // the print with the service.
                        r.PrintSettings.ShowDialog = false;
                        r.Print();
                        var count = AppContext.Instans.Call<PrintCount>(x => x.UpdatePrintCount(PrintTaskType.wms_Loading, true, task_id));
                    }
                }
                catch (Exception exp)
                {
                    Misc.ExceptionMessageBox(exp);
                }
            }
        }

        /// <summary>
        /// 按详细格式打印
        /// </summary>
        public void PrintByCustom()
        {
            if (Current == null) return;
            if (Current.status_id != 2) return;
            PrintByCustom(Current.load_task_id, false);
        }

        public void PrintByCustom(string task_id, bool includeUnLoaded)
        {
            LoadTaskParam _p = new LoadTaskParam
            {
                load_task_id = task_id,
                include_un_loaded = includeUnLoaded,
                include_un_loadedSpecified = true
            };
            var item = AppContext.Instans.Call<load_task_print>(x =>
                        x.GetLoadPrint(_p));
            using (Report r = new Report())
            {
                try
                {
                    if (File.Exists("LoadTaskPrintItem.frx"))
                        r.Load("LoadTaskPrintItem.frx");
                    // Unlike Print, this registers the task's item lines rather than the whole
                    // print model, for the itemized template.
                    r.RegisterData(item.items, "LoadTaskPrintItem");
                    if (AppContext.Instans.Functions.IsShiftKeyDown)
                        r.Design();
                    else
                    {
                        r.PrintSettings.ShowDialog = false;
                        r.Print();
                        var count = AppContext.Instans.Call<PrintCount>(x => x.UpdatePrintCount(PrintTaskType.wms_Loading, true, task_id));
                    }
                }
                catch (Exception exp)
                {
                    Misc.ExceptionMessageBox(exp);
                }
            }
        }



        string _filterValue = string.Empty;
        public string FilterValue
        {
            get
            {
                return _filterValue;
            }
            set
            {
                // Only a changed value triggers re-filtering; the filter lambdas read FilterValue
                // when they run, so they always use the latest text.
                if (_filterValue != value)
                {
                    _filterValue = value;
                    RefreshByFilter();
                }
            }
        }

        /// <summary>
        /// Builds the filters the user can choose from, each pairing a predicate with a display
        /// label. The text fields require a non-empty value that contains FilterValue.
        /// </summary>
        void InitFilters()
        {
            this.Filters = new List<FilterProp<LoadingTask>>();
            FilterProp<LoadingTask> f = new FilterProp<LoadingTask>(x =>
                !string.IsNullOrEmpty(x.driver_name) &&
                x.driver_name.Contains(FilterValue), "司机");
            this.Filters.Add(f);

            f = new FilterProp<LoadingTask>(x =>
                    !string.IsNullOrEmpty(x.loaded_by_name) &&
                    x.loaded_by_name.Contains(FilterValue), "装车人");
            this.Filters.Add(f);

            f = new FilterProp<LoadingTask>(x =>
                    !string.IsNullOrEmpty(x.carrier) &&
                    x.carrier.Contains(FilterValue), "运输公司");
            this.Filters.Add(f);
            // Times are matched by prefix against a month-day and time string, so typing the
            // leading part of that string matches.
            f = new FilterProp<LoadingTask>(x =>
                    string.Format("{0:MM-dd HH:mm:ss }", x.created_at).StartsWith(FilterValue), "开始时间");
            this.Filters.Add(f);
            f = new FilterProp<LoadingTask>(x =>
                    string.Format("{0:MM-dd HH:mm:ss }", x.loaded_at).StartsWith(FilterValue), "结束时间");
            this.Filters.Add(f);
            f = new FilterProp<LoadingTask>(x =>
                    x.status_text.StartsWith(FilterValue), "状态");
            this.Filters.Add(f);
        }

        public List<FilterProp<LoadingTask>> Filters { get; set; }

        FilterProp<LoadingTask> _filter = null;
        public void ChangeFilterKey(FilterProp<LoadingTask> filter)
        {
            _filter = filter;
            // Clearing the filter to null does not refresh MainList; the unfiltered list appears
            // only on the next load.
            if (_filter != null)
                RefreshByFilter();
        }

        void RefreshByFilter()
        {
            if (items == null) return;
            if (_filter != null)
            {
                // Rebuilds MainList from the cached items rather than refetching, so results
                // reflect the last load's data.
                MainList.Clear();
                foreach (var d in items.Where(_filter.Fun))
                {
                    MainList.Add(d);
                }
            }
        }
    }
}
