/*
 * Loads task execution log entries by sending this model's TaskLogQuery to the "ASRS.Task.GetLog"
 * call and returning the items in the reply. The constructor creates the query once and the setter
 * is private, so filters set on it apply to every later load.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Calmerio.Win.BaseVM;
using Calmerio.Win;
using System.Windows.Forms;
using WMS.ASRS;
using Calmerio.Win.BaseVM.Command;
using Smart.Data.WMS;

namespace WMS.Man.ASRS
{
    /// <summary>
    /// 立库任务执行日志数据集
    /// </summary>
    public class ItemsVM : BaseViewModel.BrowseVM<TaskLog>
    {
        public ItemsVM()
        {
            this.Query = new TaskLogQuery();
        }

        public string Name { get { return "立库任务执行日志"; } }

        protected override IEnumerable<TaskLog> GetItems()
        {
            var m = AppContext.Instans.CallGet<TaskLogGetIn, TaskLogGetOut>("ASRS.Task.GetLog",
                new TaskLogGetIn { Query = this.Query });
            return m.Items;
        }

        public TaskLogQuery Query { get; private set; }

        protected override AbstractCommands CreateCommands()
        {
            // This browse model supplies no command set of its own.
            return null;
        }
    }
}
