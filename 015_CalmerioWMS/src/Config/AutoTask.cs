using System;
using System.Collections.Generic;

namespace Calmerio.WMS.Config
{
    /// <summary>
    /// 自动任务的配置生成
    /// </summary>
    public class AutoTaskConfig
    {
        /// <summary>
        /// 初始化
        /// </summary>
        public AutoTaskConfig()
        {
            // Starts empty so Items is never null after construction.
            Items = new List<AutoTaskItem>();
        }

        /// <summary>
        /// 空间，多个定义
        /// </summary>
        public List<AutoTaskItem> Items { get; set; }

        /// <summary>
        /// Private and not called in this class. It adds a MarkPrint item only if none exists, so
        /// repeated calls add no duplicate; the stop window of 23 to 2 wraps past midnight.
        /// </summary>
        void Init()
        {
            if (!Items.Exists(x => x.Type == Calmerio.WMS.Config.AutoTaskTypes.MarkPrint))
                Items.Add(new AutoTaskItem() {Type = Calmerio.WMS.Config.AutoTaskTypes.MarkPrint, WaitTime = 10, StopFrom = 23, StopTo = 2});
        }

        
    }

    /// <summary>
    /// 自动任务项
    /// </summary>
    public class AutoTaskItem
    {
        /// <summary>
        /// 类别
        /// </summary>
        public AutoTaskTypes Type { get; set; }
        /// <summary>
        /// 任务间隔时间
        /// </summary>
        public int WaitTime { get; set; }
        /// <summary>
        /// 停止开始时间点
        /// </summary>
        public int StopFrom { get; set; }
        /// <summary>
        /// 停止结束时间点
        /// </summary>
        public int StopTo { get; set; }
    }
}
