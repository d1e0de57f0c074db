/*
 * Holds the filter state for the loading task query. It keeps a cached list of loading task status
 * codes, three text filters over LoadingTask, the selected filter and the typed value. Changing
 * either the selected filter or the value invokes FilterChanged, which MainVM wires to its own
 * refresh so the task list is filtered again at once.
 */
using Man.Loading.Properties;
using Calmerio.Helper;
using Calmerio.Win;
using Calmerio.Win.BaseVM.Command;
using Smart.Data.WMS;
using Smart;
using Smart.Data.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using WindowsFormsToolkit.CommandManager;
using WMS.Inv.InvExt;

namespace Man.Loading.Query.Main {
    public class CodeVM : Smart.Data.ViewModel.CodeVM
    {


        /// <summary>
        /// Filled on the first read of TaskStatus and kept for the life of this object.
        /// </summary>
        List<Code> _LoadingTaskStatus;



        public CodeVM() {
            InitFilters();
        }


        public List<Code> TaskStatus {
            get {
                if(_LoadingTaskStatus == null)
                    _LoadingTaskStatus = AppContext.Instans.Codes.GetCodes(CodeTypeNames.loading_task_status).ToList();
                return _LoadingTaskStatus;
            }
        }

        string _filterValue;
        public string FilterValue {
            get { return _filterValue; }
            set {
                _filterValue = value;
                // Nothing is called when no handler has been assigned.
                if(FilterChanged != null)
                    FilterChanged();
            }
        }

        public Action FilterChanged { get; set; }

        #region 过滤条件


        void InitFilters() {
            Filters = new List<FilterProp<LoadingTask>>();
            FilterProp<LoadingTask> filter;
            // Each predicate reads FilterValue when it runs, not when it is built, so a new value
            // needs no rebuild. An empty value lets every task pass; otherwise a task passes only
            // if the field is non-empty and contains the value, e.g. "Li" matches "Li Ming" but
            // not a null driver name.
            filter = new FilterProp<LoadingTask>(x => string.IsNullOrEmpty(FilterValue) || (!string.IsNullOrEmpty(x.driver_name) && x.driver_name.Contains(FilterValue)), "司机");
            Filters.Add(filter);
            filter = new FilterProp<LoadingTask>(x => string.IsNullOrEmpty(FilterValue) || (!string.IsNullOrEmpty(x.loaded_by_name) && x.loaded_by_name.Contains(FilterValue)), "装车人");
            Filters.Add(filter);
            filter = new FilterProp<LoadingTask>(x => string.IsNullOrEmpty(FilterValue) || (!string.IsNullOrEmpty(x.carrier) && x.carrier.Contains(FilterValue)), "运输公司");
            Filters.Add(filter);



        }


        public List<FilterProp<LoadingTask>> Filters { get; private set; }
        FilterProp<LoadingTask> _Filter;
        public FilterProp<LoadingTask> Filter {
            get {
                return _Filter;
            }
            set {
                _Filter = value;
                // Choosing a different filter triggers the same refresh as typing a new value.
                if(FilterChanged != null)
                    FilterChanged();
            }
        }
        #endregion


    }
}
