// Part of the stand-in server (see Program.cs): the devices. The conveyor's totes and ports
// (PALQuery, CVRQuery, CVRReset, ShiftPortTask), the bills whose post to the ERP failed
// (GetPostError, ResetError) and the high-bay store's (ASRS) tasks and their logs, which the client
// reaches as JSON through CallFun (WMS.ASRS Task/TaskLog records).
using System;
using System.Collections.Generic;
using System.Linq;
using Calmerio.Model;
using Newtonsoft.Json;
using Smart.Data.WMS;
using WMS.ASRS;

namespace WmsServer
{
    public partial class WmsHandlers
    {
        /// <summary>
        /// The totes whose id starts with PALID (the label print asks by prefix) and that match the
        /// query's task, port and status.
        /// </summary>
        public PPALQuery[] PALQuery(PPALQuery p)
        {
            return _store.Query<PPALQuery>(new { p.pick_task_id, p.port, p.status_id })
                .Where(x => string.IsNullOrEmpty(p.PALID) || (x.PALID ?? string.Empty).StartsWith(p.PALID, StringComparison.OrdinalIgnoreCase))
                .OrderBy(x => x.PALID).ToArray();
        }

        public PCVRQuery[] CVRQuery()
        {
            return _store.All<PCVRQuery>().OrderBy(x => x.port).ToArray();
        }

        /// <summary>
        /// Empties the conveyor: every tote waits again (status 0) with no task or port, every port
        /// is free.
        /// </summary>
        public void CVRReset()
        {
            foreach (var t in _store.All<PPALQuery>())
            {
                t.status_id = 0;
                t.pick_task_id = null;
                t.port = null;
            }
            foreach (var c in _store.All<PCVRQuery>())
            {
                c.pick_task_id = null;
                c.port_status = null;
            }
        }

        /// <summary>
        /// The port lets its task out: the task's totes leave the port and the port is free. A task
        /// with a tote still being picked (status 1) goes out only when forced.
        /// </summary>
        public void ShiftPortTask(PCVRQuery p, bool isforce, bool isforceSpecified)
        {
            var port = _store.All<PCVRQuery>().FirstOrDefault(x => Store.Same(x.port, p.port));
            if (port == null) throw new Exception(string.Format("端口{0}不存在", p.port));
            if (string.IsNullOrEmpty(port.pick_task_id)) throw new Exception(string.Format("端口{0}没有任务", port.port));
            if (!Store.Same(port.pick_task_id, p.pick_task_id ?? string.Empty))
                throw new Exception(string.Format("端口{0}的任务已是{1}，请刷新", port.port, port.pick_task_id));
            if (!string.IsNullOrEmpty(port.port_status)) throw new Exception(string.Format("端口{0}{1}，不能弹出", port.port, port.port_status));
            var totes = _store.All<PPALQuery>().Where(x => Store.Same(x.pick_task_id, port.pick_task_id) && Store.Same(x.port, port.port)).ToList();
            if (!isforce && totes.Any(x => x.status_id == 1))
                throw new Exception(string.Format("任务{0}还有周转箱在拣货，只能强制弹出", port.pick_task_id));
            foreach (var t in totes) t.port = null;
            port.pick_task_id = null;
        }

        /// <summary>
        /// The post errors not yet reset.
        /// </summary>
        public PostErrorServicePostErrorItem[] GetPostError()
        {
            return _store.All<PostErrorServicePostErrorItem>().Where(x => x.reset_type_id == 0).OrderBy(x => x.created_at).ToArray();
        }

        /// <summary>
        /// Marks the error reset the way reset_type_id says (1 post again, 2 handled by hand).
        /// </summary>
        public void ResetError(PostErrorServicePostErrorItem item)
        {
            var e = _store.All<PostErrorServicePostErrorItem>().FirstOrDefault(x => Store.Same(x.id, item.id));
            if (e == null) throw new Exception(string.Format("过账错误{0}不存在", item.code));
            if (e.reset_type_id != 0) throw new Exception(string.Format("{0}的过账错误已处理", e.code));
            if (item.reset_type_id <= 0) throw new Exception("没有指定处理方式");
            e.reset_type_id = item.reset_type_id;
            e.checked_at = DateTime.Now;
            e.checked_atSpecified = true;
        }

        /// <summary>
        /// The server functions that take and give JSON. A function that fails answers its Error.
        /// </summary>
        public string CallFun(string fun, string json)
        {
            switch (fun)
            {
                case "ASRS.Task.Get":
                    return JsonConvert.SerializeObject(GetTasks(JsonConvert.DeserializeObject<TaskGetIn>(json).Query));
                case "ASRS.Task.GetLog":
                    var q = JsonConvert.DeserializeObject<TaskLogGetIn>(json).Query;
                    var logs = new TaskLogGetOut();
                    logs.Items.AddRange(_store.All<TaskLog>().Where(x => q == null || string.IsNullOrEmpty(q.task_id) || x.task_id == q.task_id).OrderBy(x => x.created_at));
                    return JsonConvert.SerializeObject(logs);
                case "ASRS.Task.Post":
                    return JsonConvert.SerializeObject(PostTasks(JsonConvert.DeserializeObject<TaskPM>(json)));
                case "ASRS.ManualTask.Post":
                    return JsonConvert.SerializeObject(PostManualTask(JsonConvert.DeserializeObject<ManualPM>(json)));
                default:
                    throw new Exception("替身服务器没有实现函数 " + fun);
            }
        }

        /// <summary>
        /// Type and direction 0 or -100 (所有) take every one; status -2 (活动) the tasks not yet done
        /// (0 and 1), -100 every one. The key matches id, pallet, seat, bill or item code: equal in
        /// the strict seek mode, else contained (item name too).
        /// </summary>
        private TaskGetOut GetTasks(TaskQuery q)
        {
            IEnumerable<WMS.ASRS.Task> rows = _store.All<WMS.ASRS.Task>();
            if (q.task_type != 0 && q.task_type != -100) rows = rows.Where(x => x.task_type == q.task_type);
            if (q.dir != 0 && q.dir != -100) rows = rows.Where(x => x.dir == q.dir);
            if (q.check_status_id == -2) rows = rows.Where(x => x.status_id == 0 || x.status_id == 1);
            else if (q.check_status_id != -100) rows = rows.Where(x => x.status_id == q.check_status_id);
            rows = rows.Where(x => x.created_at.Date >= q.min_dt.Date && x.created_at.Date <= q.max_dt.Date);
            if (!string.IsNullOrEmpty(q.pal_id)) rows = rows.Where(x => Store.Same(x.pal_id, q.pal_id));
            if (!string.IsNullOrEmpty(q.key))
            {
                var strict = q.seek_mode == (int)SeekMode.Strict;
                rows = rows.Where(x => new[] { x.id, x.pal_id, x.seat_id, x.bill_code, x.inv_code, strict ? null : x.inv_name }
                    .Any(f => f != null && (strict ? Store.Same(f, q.key) : f.IndexOf(q.key, StringComparison.OrdinalIgnoreCase) >= 0)));
            }
            var r = new TaskGetOut();
            r.Items.AddRange(rows.OrderBy(x => x.created_at));
            return r;
        }

        /// <summary>
        /// Sends (1) or cancels (-1) the tasks: each must exist and not be sent yet, and only an
        /// outbound task is sent. None changes unless all can; each change is logged.
        /// </summary>
        private TaskPM PostTasks(TaskPM pm)
        {
            var r = new TaskPM { Action = pm.Action, Obj = pm.Obj, status_id = pm.status_id };
            var ids = (pm.Obj ?? new string[0]).ToList();
            string action = pm.status_id == 1 ? "下发" : pm.status_id == -1 ? "取消" : null;
            if (action == null) { r.Error = string.Format("不能把任务改为状态{0}", pm.status_id); return r; }
            var tasks = new List<WMS.ASRS.Task>();
            foreach (var id in ids)
            {
                var t = _store.All<WMS.ASRS.Task>().FirstOrDefault(x => x.id == id);
                if (t == null) r.Error = string.Format("任务{0}不存在", id);
                else if (t.status_id != (int)TaskStatus.None) r.Error = string.Format("任务{0}已{1}，不能{2}", id, t.status, action);
                else if (pm.status_id == 1 && t.dir != (int)TaskDir.OUT) r.Error = string.Format("任务{0}不是出库任务，不能下发", id);
                if (r.Error != null) return r;
                tasks.Add(t);
            }
            foreach (var t in tasks)
            {
                t.status_id = pm.status_id;
                t.status = StatusName(pm.status_id);
                t.exec_at = DateTime.Now;
                t.exec_user = UserName;
                AddTaskLog(t, action, string.Format("状态改为{0}", t.status));
            }
            return r;
        }

        /// <summary>
        /// A manual out (whole pallet) or check of the pallet in Obj creates a task not yet sent.
        /// When the pallet still has a task not done, the answer asks first (IsRetry) and the task is
        /// created when the question comes back agreed.
        /// </summary>
        private ManualPM PostManualTask(ManualPM pm)
        {
            var r = new ManualPM { Action = pm.Action, Obj = pm.Obj, TaskType = pm.TaskType, ItemsCount = pm.ItemsCount };
            string name = TaskTypeName(pm.TaskType);
            if (pm.TaskType != (int)TaskType.TheOut && pm.TaskType != (int)TaskType.TCheck) r.Error = string.Format("不能手动创建{0}任务", name);
            else if (string.IsNullOrWhiteSpace(pm.Obj)) r.Error = "请输入托盘号";
            else if (pm.ItemsCount <= 0) r.Error = "数量必须大于0";
            if (r.Error != null) return r;
            var open = _store.All<WMS.ASRS.Task>().FirstOrDefault(x => Store.Same(x.pal_id, pm.Obj.Trim()) && (x.status_id == 0 || x.status_id == 1));
            if (open != null && !pm.IsRetry)
            {
                r.Message = string.Format("托盘{0}还有未完成的{1}任务{2}，是否仍要创建{3}任务?", open.pal_id, open.task_type_name, open.id, name);
                r.IsRetry = true;
                return r;
            }
            var t = new WMS.ASRS.Task
            {
                task_type = pm.TaskType,
                task_type_name = name,
                dir = pm.TaskType == (int)TaskType.TheOut ? (int)TaskDir.OUT : 0,
                is_all = pm.TaskType == (int)TaskType.TheOut,
                pal_id = pm.Obj.Trim(),
                qty = pm.ItemsCount,
                status_id = (int)TaskStatus.None,
                status = StatusName((int)TaskStatus.None),
                created_at = DateTime.Now,
                created_user = UserName,
            };
            _store.Save(t);
            AddTaskLog(t, "创建", "手动" + name);
            r.Message = string.Format("已创建{0}任务{1}", name, t.id);
            return r;
        }

        private void AddTaskLog(WMS.ASRS.Task t, string action, string note)
        {
            _store.All<TaskLog>().Add(new TaskLog { task_id = t.id, action = action, created_at = DateTime.Now, created_user = UserName, note = note });
        }

        private string TaskTypeName(int task_type)
        {
            return _store.All<Code>().Where(x => x.code_type == CodeTypeNames.asrs_task && x.id == task_type).Select(x => x.value).FirstOrDefault() ?? task_type.ToString();
        }
    }
}
