/*
 * Adds up to three system wave definitions, for initial, normal and chip tasks, to a pick-task
 * configuration's WaveConfigs list. Each definition is added only when no existing entry has an
 * Order equal to that wave's constant. Each added entry is marked IsSys, named for display, given
 * LotCount -1 and AutoMainCount 1, and differs from the others in its amount, item count, piece
 * count and overlap thresholds.
 */
namespace Calmerio.WMS.Config
{
    /// <summary>
    /// 公共的代码部分
    /// </summary>
    public static class InitWaveConfig
    {
        /// <summary>
        /// 兼容性初始化
        /// </summary>
        public static void Init(BizConfig.PickConfig.PickTaskCreate cfg)
        {
            // init
            if (!cfg.WaveConfigs.Exists(x => x.Order == BizConfig.PickConfig.PickTaskCreate.WaveConfig.InitID))
            {
                // The initial wave has the tightest limits: amount under 100000, 2 to 10 items,
                // per-order pieces under 2, total pieces under 5, and Overlap 3.
                BizConfig.PickConfig.PickTaskCreate.WaveConfig bcn = new BizConfig.PickConfig.PickTaskCreate.WaveConfig
                {
                    ID = BizConfig.PickConfig.PickTaskCreate.WaveConfig.InitID,
                    AmtLess = 100000,
                    AutoMainCount = 1,
                    BillFclCountLess = 2,
                    MaxItemCount = 10,
                    MinItemCount = 2,
                    LotCount = -1,
                    Name = "系统-初始任务",
                    Overlap = 3,
                    SumFclCountLess = 5,
                    IsSys = true
                };
                // The entry is appended in place, so cfg.WaveConfigs must already exist. Otherwise
                // the Exists call above throws before this point is reached.
                cfg.WaveConfigs.Add(bcn);
            }

            // normal
            if (!cfg.WaveConfigs.Exists(x => x.Order == BizConfig.PickConfig.PickTaskCreate.WaveConfig.NormalID))
            {
                // The normal wave widens the limits: amount under 1000000, 2 to 200 items,
                // per-order pieces under 10, total pieces under 8, and Overlap 3.
                BizConfig.PickConfig.PickTaskCreate.WaveConfig bcn = new BizConfig.PickConfig.PickTaskCreate.WaveConfig
                {
                    ID = BizConfig.PickConfig.PickTaskCreate.WaveConfig.NormalID,
                    AmtLess = 1000000,
                    AutoMainCount = 1,
                    BillFclCountLess = 10,
                    MaxItemCount = 200,
                    MinItemCount = 2,
                    LotCount = -1,
                    Name = "系统-正常任务",
                    Overlap = 3,
                    SumFclCountLess = 8,
                    IsSys = true
                };
                cfg.WaveConfigs.Add(bcn);
            }

            // 碎片
            if (!cfg.WaveConfigs.Exists(x => x.Order == BizConfig.PickConfig.PickTaskCreate.WaveConfig.ChipID))
            {
                // The chip wave takes exactly one item (Min and Max both 1), with per-order pieces
                // under 10, total under 8, and Overlap 0.
                BizConfig.PickConfig.PickTaskCreate.WaveConfig bcn = new BizConfig.PickConfig.PickTaskCreate.WaveConfig
                {
                    ID = BizConfig.PickConfig.PickTaskCreate.WaveConfig.ChipID,
                    AmtLess = 100000,
                    AutoMainCount = 1,
                    BillFclCountLess = 10,
                    MaxItemCount = 1,
                    MinItemCount = 1,
                    LotCount = -1,
                    Name = "系统-碎片任务",
                    Overlap = 0,
                    SumFclCountLess = 8,
                    IsSys = true
                };
                cfg.WaveConfigs.Add(bcn);
            }
        }
    }
}
