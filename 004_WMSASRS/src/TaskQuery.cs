/*
 * Task filter by pallet, direction, type, check status, date range and key; 0 for dir or task_type
 * matches every value.
 */
using Calmerio.Model;
using System;

namespace WMS.ASRS {
    public class TaskQuery : IQueryDate, IDataSpecified {
        public TaskQuery() {
            // Set before IQueryDateHelper.Init runs on this instance.
            check_status_id = -2;
            IQueryDateHelper.Init(this);
        }
        public string pal_id {
            get; set;
        }
        public int dir {
            get; set;
        }
        public int task_type { get; set; }
        public int check_status_id {
            get; set;
        }
        public DateTime min_dt { get; set; }
        public DateTime max_dt { get; set; }
        public string key { get; set; }
        /// <summary>
        /// Defaults to 0, SeekMode.Strict, which matches keys by equality.
        /// </summary>
        public int seek_mode { get; set; }
    }
}
