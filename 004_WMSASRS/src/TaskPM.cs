/*
 * Post request typed to a sequence of strings, with a status_id.
 */
using Calmerio.Model;
using System.Collections.Generic;

namespace WMS.ASRS {
    public class TaskPM : Post<IEnumerable<string>> {
        public int status_id {

            get; set;
        }
    }
}
