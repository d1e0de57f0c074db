/*
 * One log entry for a task; inheriting TaskLogQuery makes the filter key task_id also the row's
 * task key.
 */
using System;

namespace WMS.ASRS {
    public class TaskLog: TaskLogQuery {
        public string action {
            get; set;
        }
        public DateTime created_at {
            get; set;
        }
        public string created_user {
            get; set;
        }
        public bool is_error {
            get; set;
        }
        public string note {
            get; set;
        }
    }
}
