/*
 * Drives the loading task query screen. GetItems fetches tasks for Query from the server and keeps
 * the full result. CodeVM filter changes rebuild the visible Items from that result. Each change
 * of the current task points ItemsVM at that task and reloads its detail lines. The query and the
 * task list are also exposed as custom report sources, and arrival edits are saved back through
 * Save.
 */
using BaseViewModel;
using Man.Loading;
using Calmerio.Helper;
using Calmerio.Tools.ViewModel.Commands;
using Calmerio.Win;
using Calmerio.Win.BaseVM;
using Calmerio.Win.BaseVM.Command;
using Smart.Data.WMS;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;
using WMS.Inv.InvExt;

namespace Man.Loading.Query.Main {
    public class MainVM : BrowseVM<LoadingTask>, IGetReportParamSources {

        BindingSource QueryBindingSource = new BindingSource();

        public MainVM() {
            this.Query = new GetLoadingTaskParam() { status_id = -100 };
            this.CodeVM = new CodeVM();
            this.CodeVM.FilterChanged = this.ChangeFilterKey;
            this.ItemsVM = new ItemsVM();

            #region 自定义报表用到的binding


            QueryBindingSource.AllowNew = false;
            // Bound to the same Query object that the server call uses, so reports see the live
            // query values.
            QueryBindingSource.DataSource = Query;

            #endregion
        }

        public void ChangeFilterKey() {
            // Nothing is filtered until a filter is chosen, so a typed value alone leaves the list
            // as loaded.
            if(CodeVM.Filter != null)
                RefreshByFilter();

        }

        public override void ChangeCurrent(LoadingTask item) {
            if(item == null) {
                // With no current task, the detail id is cleared and the detail list is emptied
                // without a server call.
                ItemsVM.Query.load_task_id = string.Empty;
                ItemsVM.Items.Clear();
            }
            else {
                ItemsVM.Query.load_task_id = item.load_task_id;
                ItemsVM.RefreshItems();
            }
        }

        public ItemsVM ItemsVM { get; private set; }
        void RefreshByFilter() {

            if(_items == null)
                return;
            // Rebuilds from the full server result each time, so switching filters never narrows
            // an already filtered list. For 10 loaded tasks and a driver filter matching 3, Items
            // ends with those 3.
            base.Items.Clear();
            foreach(var x in _items.Where(CodeVM.Filter.Fun))
                base.Items.Add(x);


        }

        #region 重写的方法


        public DataGridView GetGridView() {
            return this._abv.MainGrid;
        }

        public string Name { get { return "装车任务查询"; } }
        IEnumerable<LoadingTask> _items;
        protected override IEnumerable<LoadingTask> GetItems() {
            _items = AppContext.Instans.Call(s => s.GetLoadingTask(this.Query));
            return _items;
        }


        #endregion

        #region 属性

        public BindingSource BindingSource { get { return _abv.bsItems; } }

        /// <summary>
        /// Null when nothing is selected or when the current row is not a LoadingTask.
        /// </summary>
        public LoadingTask Current { get { return _abv.bsItems.Current as LoadingTask; } }
        public GetLoadingTaskParam Query { get; private set; }

        #endregion




        protected override AbstractCommands CreateCommands() {
            return new MainCommands(this);
        }


        public CodeVM CodeVM {
            get;
            set;
        }




        #region 自定义报表

        public IEnumerable<CustReportDataSource> GetReportDataSources() {
            yield return new CustReportDataSource {
                Name = "query",
                BindingSource = QueryBindingSource
            };
            yield return new CustReportDataSource { 
                Name = "load_task", 
                BindingSource = BindingSource, 
                GetQuery = x => x.Cast<LoadingTask>().AsQueryable()
            };
        }

        #endregion




        #region 更新到达时间

        public void UpdateArrived() {
            using(var edit = new Man.Loading.Edit.EditView()) {
                edit.ShowView(this);
            }
        }

        public bool Save() {
            try {
                // Any server error is shown in a message box and reported as false instead of
                // being rethrown.
                AppContext.Instans.Call(s => s.UpdateLoadingTask(Current));
                return true;
            }
            catch(Exception ex) {
                Calmerio.Helper.Misc.ExceptionMessageBox(ex);
                return false;
            }
        }



        #endregion


    }
}
