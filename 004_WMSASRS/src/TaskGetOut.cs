/*
 * GetOut result type whose rows are Task display records.
 */
using Calmerio.Model;

namespace WMS.ASRS {
    public class TaskGetOut : GetOut<Task> {
    }
}
