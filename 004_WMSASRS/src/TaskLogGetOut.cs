/*
 * GetOut result type whose rows are TaskLog entries.
 */
using Calmerio.Model;

namespace WMS.ASRS {
    public class TaskLogGetOut : GetOut<TaskLog> {
    }
}
