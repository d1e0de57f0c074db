/*
 * Loads the detail lines of one loading task for read-only display. MainVM writes the selected
 * task id into Query and asks for a refresh. GetItems then fetches the print document from the
 * server, keeps it in PrintDoc and returns its item lines.
 */
using BaseViewModel;
using Calmerio.Helper;
using Calmerio.Win;
using Calmerio.Win.BaseVM;
using Calmerio.Win.BaseVM.Command;
using Smart.Data.WMS;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using WMS.Inv.InvExt;

namespace Man.Loading.Query.Main {
    public class ItemsVM : BrowseVM<load_task_print_item>//只查询
    {
        public ItemsVM() {
            this.Query = new LoadTaskParam();
        }

        #region 重写的方法

        public string Name { get { return "装车任务明细"; } }

        public load_task_print PrintDoc { get; private set; }
        protected override IEnumerable<load_task_print_item> GetItems() {
            // Query is the single instance made in the constructor, so the id MainVM wrote last is
            // the one sent.
            this.PrintDoc = AppContext.Instans.Call(x => x.GetLoadPrint(Query));
            // The item lines pass through the extension helper before they are returned.
            IInvExtHelp.FromExts(this.PrintDoc.items);
            return PrintDoc.items;
        }

        #endregion

        #region 属性

        public LoadTaskParam Query { get; private set; }

        BindingSource _bindingSource;
        public BindingSource BindingSource {
            get { return _bindingSource; }
            set {
                _bindingSource = value;
                _bindingSource.DataSource = Items;
            }
        }

        #endregion

        protected override AbstractCommands CreateCommands() {
            return null;
        }


    }
}
