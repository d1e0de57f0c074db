/*
 * Loading tasks are shown in a form, filtered, opened in a query form and printed. The presenter
 * fetches tasks from the service using a parameter object whose start date is set through
 * QueryDate, and caches the result. A selected filter plus FilterValue narrows that cache either
 * during a fetch or when re-applied locally. Printing loads a FastReport template, prints without
 * a dialog (or opens the designer when Shift is held), and then reports a print count to the
 * service.
 */
using System;
using FastReport;
using Calmerio.Helper;
using Calmerio.Win;
using Smart.Data.WMS;
using System.IO;
using System.Collections.Generic;
using Smart;
using System.Linq;
using WMS.Inv.InvExt;


namespace WMS.Man
{
     
    /// <summary>
    /// Form view base bound to a LoadTaskPresent presenter.
    /// </summary>
    public class LoadTaskViewBase : BaseFormView<LoadTaskPresent>
    {
        /// <summary>
        /// Creates its own presenter when none is supplied.
        /// </summary>
        public LoadTaskViewBase()
            : this(new LoadTaskPresent())
        {
        }

        public LoadTaskViewBase(LoadTaskPresent viewModel)
            : base(viewModel)
        {
       
        }
    }


    /// <summary>
    /// Presenter holding the loading-task list, its filters and the print actions.
    /// </summary>
    public class LoadTaskPresent : ViewModelSorted<LoadingTask>
    {
        /// <summary>
        /// Passed as the owner when the query form is opened.
        /// </summary>
        public LoadTaskView View { get; set; }

        public  void CallOutQueryForm()
        {
            if (Current != null)
            {
                var keys = new Dictionary<string, object>();
                // The query form receives the selected task id as "bill_id" and its creation time
                // plus one day, e.g. created 10:00 on the 5th gives 10:00 on the 6th.
                keys.Add("bill_id", Current.load_task_id);
                keys.Add("created_at", Current.created_at.AddDays(1));
                AppState.FormCallHost.CallByParam("Man.Loading.Query.Main.View,Man.Loading", string.Empty, keys, View);
            }
        }

        /// <summary>
        /// Cache of the last fetch; RefreshByFilter filters this list locally instead of calling
        /// the service again.
        /// </summary>
        private IEnumerable<LoadingTask> items = null;

        /// <summary>
        /// Shared by the fetch delegate and the QueryDate property, so a date set before refreshing
        /// is sent with the next fetch.
        /// </summary>
        private GetLoadingTaskParam p = null;
        public LoadTaskPresent()
        {
            // The start date (QueryDate) is sent; the end date and the rest are never set here.
            p = new GetLoadingTaskParam { min_dtSpecified = true };
            GetMainItems = (k) =>
            {
                try
                {
                    // The filter is applied only when FilterValue is non-empty; otherwise every
                    // fetched task is returned.
                    items = AppContext.Instans.Call<IEnumerable<LoadingTask>>(x => x.GetLoadingTask(p));
                    if (_filter != null && !string.IsNullOrEmpty(FilterValue))
                        return items.Where(_filter.Fun);
                    else
                        return items;
                }
                catch (Exception ex)
                {
                    // On failure the error is shown and an empty result is returned, while items
                    // keeps whatever it held before.
                    Misc.ExceptionMessageBox(ex);
                    return GetNull();
                }

            };

            InitFilters();
        }

        protected override void OnRefreshed()
        {
            base.OnRefreshed();
        }


        public DateTime QueryDate
        {
            get { return p.min_dt; }
            set
            {
                p.min_dt = value; 
            }
        }

        public void Print()
        {
            if (Current == null) return;

            // Only tasks with status_id 2 are printed; unloaded lines are excluded.
            if (Current.status_id != 2) return;

            Print(Current.load_task_id, false);
        }

        /// <summary>
        /// 装车单打印
        /// </summary>
        public void Print(string task_id, bool includeUnLoaded)
        {
            // These service calls sit before the try block, so their exceptions go to the caller
            // and not to the message box below.
            LoadTaskParam _p = new LoadTaskParam { load_task_id = task_id, include_un_loaded = includeUnLoaded, include_un_loadedSpecified = true };
            var result = AppContext.Instans.Call<load_task_print>(x => x.GetLoadPrint(_p));
            //调用接口执行扩展字段操作
            result.items.FromExts<load_task_print_item>();
            // The single print result is wrapped in a list so the template sees one record under
            // "LoadTaskItems".
            List<load_task_print> list = new List<load_task_print>();
            list.Add(result);
            using (Report report = new Report())
            {
                try
                {
                    // Without the template file in the working directory, the report is printed or
                    // designed from an empty report.
                    if (File.Exists("LoadTaskPrint.frx"))
                        report.Load("LoadTaskPrint.frx");
                    report.RegisterData(list, "LoadTaskItems");
                    // Holding Shift opens the designer instead, and the print count is not
                    // updated.
                    if(AppContext.Instans.Functions.IsShiftKeyDown)
                        report.Design();
                    else
                    {
                        report.PrintSettings.ShowDialog = false;
                        report.Print();

                        // Runs only after Print returns without an exception.
                        var vl = AppContext.Instans.Call<PrintCount>(x => x.UpdatePrintCount(PrintTaskType.LoadTask, true,task_id));

                    } 
                }
                catch (Exception ex)
                {
                    Misc.ExceptionMessageBox(ex);
                }
            }
        }

        public void PrintByCustom()
        {
            if (Current == null) return;

            if (Current.status_id != 2) return;

            PrintByCustom(Current.load_task_id, false);
        }

        /// <summary>
        /// 装车单打印(自定义)
        /// </summary>
        public void PrintByCustom(string task_id, bool includeUnLoaded)
        {
            LoadTaskParam _p = new LoadTaskParam { load_task_id = task_id, include_un_loaded = includeUnLoaded, include_un_loadedSpecified = true };
            var result = AppContext.Instans.Call<load_task_print>(x => x.GetLoadPrint(_p));
            using (Report report = new Report())
            {
                try
                {
                    if (File.Exists("LoadTaskPrintItem.frx"))
                        report.Load("LoadTaskPrintItem.frx");
                    // Unlike Print, the item rows are registered directly and FromExts is not
                    // applied.
                    report.RegisterData(result.items, "LoadTaskPrintItem");
                    if (AppContext.Instans.Functions.IsShiftKeyDown)
                        report.Design();
                    else
                    {
                        report.PrintSettings.ShowDialog = false;
                        report.Print();

                        var vl = AppContext.Instans.Call<PrintCount>(x => x.UpdatePrintCount(PrintTaskType.LoadTask, true,task_id));
                    }
                }
                catch (Exception ex)
                {
                    Misc.ExceptionMessageBox(ex);
                }
            }
        }


        private string _filterValue = string.Empty;
        //搜索条件
        public string FilterValue
        {
            get { return _filterValue; }
            set
            {
                // Re-filters only when the value actually changes.
                if (_filterValue != value)
                {
                    _filterValue = value;
                    RefreshByFilter();
                }
            }
        }

        //过滤器
        private FilterProp<LoadingTask> _filter = null;
        private void InitFilters()
        {
            Filters = new List<FilterProp<LoadingTask>>();
            // Each predicate reads FilterValue when it is evaluated, so changing the text changes
            // every filter's behaviour.
            var filter = new FilterProp<LoadingTask>(x => !string.IsNullOrEmpty(x.driver_name)&&x.driver_name.Contains(FilterValue), "司机");
            Filters.Add(filter);
            filter = new FilterProp<LoadingTask>(x => !string.IsNullOrEmpty(x.loaded_by_name)&&x.loaded_by_name.Contains(FilterValue), "装车人");
            Filters.Add(filter);
            filter = new FilterProp<LoadingTask>(x => !string.IsNullOrEmpty(x.carrier)&&x.carrier.Contains(FilterValue), "运输公司");
            Filters.Add(filter);
            // Dates are matched as a prefix of "MM-dd HH:mm:ss ", with no year, so "03-15" matches
            // any task created on 15 March.
            filter = new FilterProp<LoadingTask>(x => string.Format("{0:MM-dd HH:mm:ss }", x.created_at).StartsWith(FilterValue), "开始时间");
            Filters.Add(filter);
            filter = new FilterProp<LoadingTask>(x => string.Format("{0:MM-dd HH:mm:ss }", x.loaded_at).StartsWith(FilterValue), "结束时间");
            Filters.Add(filter);         
            filter = new FilterProp<LoadingTask>(x => x.status_text.StartsWith(FilterValue), "状态");
            Filters.Add(filter);
        }
        /// <summary>
        /// 外理过滤菜单绑定
        /// </summary>
        public List<FilterProp<LoadingTask>> Filters { get; set; }
        public void ChangeFilterKey(FilterProp<LoadingTask> filter)
        {
            _filter = filter;
            // Passing null clears the selection but leaves the current list untouched.
            if (_filter != null)
                RefreshByFilter();
        }

        //按Filter刷新
        private void RefreshByFilter()
        {
            // Nothing is filtered before the first fetch. With an empty FilterValue, the text
            // filters still drop tasks whose field is null or empty.
            if (items == null) return;
            if (_filter != null)
            {
                MainList.Clear();
                foreach (var item in items.Where(_filter.Fun))
                {
                    MainList.Add(item);
                }
            }
        }
    }

}
