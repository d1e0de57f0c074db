using System.Collections.Generic;
using System.Data;
namespace WMS.ASRS {

    /// <summary>
    /// The tens digit gives the group: 1x is inbound, 2x is outbound, 30 is stock count. Values are
    /// stored as int, so they must not be renumbered.
    /// </summary>
    public enum TaskType {
        /// <summary>
        /// 普通入库
        /// </summary>
        PWIn = 10,
        /// <summary>
        /// 末端入库
        /// </summary>
        ManualIn = 19,
        /// <summary>
        /// 移库入库
        /// </summary>
        MVIn = 11,
        /// <summary>
        /// 整托出库
        /// </summary>
        PKOutAll = 20,
        /// <summary>
        /// 整件出库
        /// </summary>
        PKOut = 21,
        /// <summary>
        /// 清托移出
        /// </summary>
        MVOutAll = 22,
        /// <summary>
        /// 整件移出
        /// </summary>
        MVOut = 23,
        /// <summary>
        /// 末端出库
        /// </summary>
        ManualOutAll = 29,
        /// <summary>
        /// 循环盘点
        /// </summary>
        Check = 30,
        /// <summary>
        /// 全部类型 (a query that does not filter on the type)
        /// </summary>
        None = 0,
        /// <summary>
        /// 末端出库, posted by hand
        /// </summary>
        TheOut = ManualOutAll,
        /// <summary>
        /// 盘点, posted by hand
        /// </summary>
        TCheck = Check,
    }

    /// <summary>
    /// Task direction (TaskCore.dir): -1 outbound; None in a query means every direction.
    /// </summary>
    public enum TaskDir {
        OUT = -1,
        None = 0,
    }

    /// <summary>
    /// Task status (TaskCore.status_id): None is a task not yet sent, the only one that may be sent
    /// or cancelled.
    /// </summary>
    public enum TaskStatus {
        None = 0,
    }

    /// <summary>
    /// How a query's key is matched: Strict means equal.
    /// </summary>
    public enum SeekMode {
        Strict = 0,
    }

    /// <summary>
    /// Access to the device data store, with transactions managed by the caller.
    /// </summary>
    public interface IDeviceDal {
        /// <summary>
        /// The caller must pass the handle returned here to exactly one Commit or Rollback.
        /// </summary>
        IDbTransaction BeginTran();
        void Commit(IDbTransaction t);
        void Rollback(IDbTransaction t);
        IEnumerable<PWSeatReq> GetSeatReq(PWSeatReq q);
        /// <summary>
        /// Order of steps for a slot request: start, then end and after on success, or error on
        /// failure.
        /// </summary>
        void StartSeatReq(PWSeatReq q);
        void EndSeatReq(PWSeatReq q);
        void AfterSeatReq(PWSeatReq q);
        void ErrorSeatReq(PWSeatReq q);
        void CreateTasks(IEnumerable<TaskCore> items);
        IEnumerable<TaskCore> GetTasks(TaskCore q);
        void CloseTasks(IEnumerable<TaskCore> items);
        void SetParam(string param);
    }
}
