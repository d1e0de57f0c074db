namespace Calmerio.WMS.Config
{
    // 任务的创建类型自动模式：周期补货
    public enum AutoTaskTypes
    {
        /// <summary>
        /// Values are explicit, so renumbering or reordering members changes what stored settings
        /// mean.
        /// </summary>
        MarkPrint = 0,
        OutProc = 1, // out 过程
        InProc = 2, // in/move 过程
        BillInOut = 3, //采购订单的出入库任务生成
    }
}
