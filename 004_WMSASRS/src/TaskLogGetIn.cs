/*
 * Filter by task id for task logs, and its GetIn request.
 */
using Calmerio.Model;

namespace WMS.ASRS {

    public class TaskLogQuery {
        public string task_id {
            get; set;
        }
    }

    public class TaskLogGetIn : GetIn<TaskLogQuery> {

    }
}
