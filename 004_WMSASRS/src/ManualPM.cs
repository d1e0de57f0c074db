/*
 * Post request typed to strings, with an integer task type and item count.
 */
using Calmerio.Model;

namespace WMS.ASRS {
    public class ManualPM : Post<string> {
        public int TaskType {
            get; set;
        }
        public int ItemsCount {
            get; set;
        }
    }
}
