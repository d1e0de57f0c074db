/*
 * Concrete log entry implementing IInvLog with auto-properties, plus is_post and oid, which
 * IInvLog itself does not declare. The id is a long, while inv_id and action_id are ints.
 */
using System;

namespace WMS.Inv
{
    public class InvLog : IInvLog
    {
        public long id { get; set; }

        public int inv_id { get; set; }

        public string eid { get; set; }

        public string action { get; set; }

        public int action_id { get; set; }

        public int created_by { get; set; }

        public DateTime created_at { get; set; }

        public string created_by_user { get; set; }

        public string org_value { get; set; }

        public string cur_value { get; set; }

        public int is_post { get; set; }

        public string note { get; set; }

        public int oid { get; set; }
    }
}
