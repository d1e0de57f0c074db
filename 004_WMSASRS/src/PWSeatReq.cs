/*
 * Seat request for an inbound pallet, passed to IDeviceDal's GetSeatReq, StartSeatReq, EndSeatReq,
 * AfterSeatReq and ErrorSeatReq; it records pallet, route, origin port, size and any error text.
 */
using System;

namespace WMS.ASRS {
    public class PWSeatReq {
        public string pal_id {
            get; set;
        }
        public string id {
            get; set;
        }
        public string pal_type {
            get; set;
        }
        public string route {
            get; set;
        }
        public DateTime? created_at {
            get; set;
        }
        public int status_id {
            get; set;
        }
        public int? size_type {
            get; set;
        }
        public string from_port {
            get; set;
        }
        public string error {
            get; set;
        }
        /// <summary>
        /// Log text naming only the pallet, so a pallet id of P1 gives 立库货位申请,托盘:P1.
        /// </summary>
        public override string ToString() {
            return string.Format("立库货位申请,托盘:{0}", pal_id);
        }
    }
}
