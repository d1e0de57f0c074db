/*
 * Browse view model for CheckPicBat rows. GetItems fetches rows from the service using the Query
 * object, which the query bar edits through data binding. An ItemsVM from the hot plan editor is
 * attached through SetItemsVM. That ItemsVM then follows the current row and adds its own commands
 * to this screen's menu. SetItemsVM must run before the current row changes, before commands are
 * created and before Add is called, or those steps hit a null _ItemsVM.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseViewModel;
using Calmerio.Tools.ViewModel.Commands;
using Calmerio.Win.BaseVM;
using Calmerio.Win.BaseVM.Command;
using Smart.Data.ViewModel;
using Smart.Data.WMS;


namespace Man.GSP.CheckPic.Main
{
    public class MainVM : BrowseVM<CheckPicBat>
    {
        public MainVM()
            : base()
        {
            Query = new CheckPicBatQuery();
            CodeVM = new CodeVM() { };
        }
        BindingSource _ItemsSource;
        public BindingSource ItemsSource { get { return _ItemsSource; } }
 

        public override void ChangeCurrent(CheckPicBat item)
        {
            base.ChangeCurrent(item);
            // Keeps the attached detail editor on the same master row as the browse grid.
            _ItemsVM.ChangeCurrentMaster(item);
        }

        WMS.Man.Pick.HotPlan.Edit.ItemsVM _ItemsVM;
        public void SetItemsVM(WMS.Man.Pick.HotPlan.Edit.ItemsVM iv)
        {
            _ItemsVM = iv;
        }

        public DataGridView GetGridView()
        {
            return _abv.MainGrid;
        }
        public string Name { get { return "药检报告维护"; } }

        #region 方法

        /// <summary>
        /// 取数
        /// </summary>
        protected override IEnumerable<CheckPicBat> GetItems()
        {
            // The same Query instance is reused for every fetch, so the filters in the query bar
            // stay in place between refreshes.
            return AppContext.Instans.Call<IEnumerable<CheckPicBat>>(svc => svc.GetCheckPicBatItems(Query));
        }

        public CheckPicBatQuery Query { get; private set; }
        #endregion

        #region 命令
        protected override AbstractCommands CreateCommands()
        {
            MainCommands c = new MainCommands(this);
            // The detail editor's commands follow this screen's own commands, so they appear after
            // the separator.
            c.CommandList.AddRange(_ItemsVM.CommandUnit.CommandList);
            return c;
        }
        #endregion

        #region 基础资料

        public  CodeVM CodeVM { get; set; }
        #endregion

        public void Add()
        {
      
            try
            {
                // Errors while creating a new row are shown in a message box and not rethrown.
                _ItemsVM.Create();
            }
            catch (Exception exc) { Calmerio.Helper.Misc.ExceptionMessageBox(exc); }


        }
    }
}
