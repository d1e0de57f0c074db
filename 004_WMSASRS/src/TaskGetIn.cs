/*
 * GetIn request that carries a TaskQuery for task lookups.
 */
using Calmerio.Model;

namespace WMS.ASRS {
    public class TaskGetIn : GetIn<TaskQuery> {
    }
}
