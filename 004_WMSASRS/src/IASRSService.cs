using System.Collections.Generic;

namespace WMS.ASRS {
    /// <summary>
    /// 对外服务接口
    /// </summary>
    public interface IASRSService {
        /// <summary>
        /// 生成入库任务
        /// </summary>
        void CreateInTask(TaskCreate p);
        /// <summary>
        /// 生成出库任务
        /// </summary>
        void CreateOutTask(TaskCreate p);
        /// <summary>
        /// 执行入出库任务
        /// </summary>
        IEnumerable<string> ExecTasks();
    }
}
