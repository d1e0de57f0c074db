/*
 * Contract for one inventory log entry: the inv_id touched, the action, who made it and when,
 * org_value and cur_value strings, and a note. It extends WMS.Interface.IIsPost.
 */
using System;

namespace WMS.Inv
{
    public interface IInvLog : WMS.Interface.IIsPost
    {
        string action { get; set; }
        int action_id { get; set; }
        DateTime created_at { get; set; }
        int created_by { get; set; }
        string created_by_user { get; set; }
        string cur_value { get; set; }
        long id { get; set; }
        int inv_id { get; set; }
        string eid { get; set; }
        string note { get; set; }
        string org_value { get; set; }
    }
}
