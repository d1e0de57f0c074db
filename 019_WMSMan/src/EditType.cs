namespace WMS.Man
{
    /// <summary>
    /// 装车计划的编辑方式: 调整计划 (Edit, unchecked packs leave the plan), 添加当前 (AddCurrent, the
    /// selected orders' packs) or 扫描单据 (AddByScan, packs of scanned orders). The hot-item plans
    /// (Pick.HotPlan.MainVM.Edit) add (Add), edit (Edit), start (Exec) or end (Close) a plan.
    /// </summary>
    public enum EditType
    {
        Edit,
        AddCurrent,
        AddByScan,
        Add,
        Exec,
        Close
    }
}
