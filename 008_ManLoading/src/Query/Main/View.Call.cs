using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WMS.Man;

namespace Man.Loading.Query.Main
{
    /// <summary>
    /// The loading-task screen opened by another screen (装车任务's 明细, as the query of one
    /// task): created_at bounds the tasks asked for, bill_id is the task made current.
    /// </summary>
    public partial class View : IFormCallHost
    {
        public void CallByParam(string typeName, string functionName, Dictionary<string, object> param, Form caller)
        {
            object v;
            if (param.TryGetValue("created_at", out v) && v is DateTime)
            {
                _VM.Query.max_dt = (DateTime)v;
                _VM.Query.max_dtSpecified = true;
            }
            _VM.RefreshItems();
            if (param.TryGetValue("bill_id", out v))
            {
                var i = _VM.Items.ToList().FindIndex(x => x.load_task_id == v as string);
                if (i >= 0) bsItems.Position = i;
            }
        }
    }
}
