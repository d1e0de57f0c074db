/*
 * Lists trigger periods (none, weekly, monthly) and an interface that pairs such a period with a
 * string value kept alongside it.
 */
using System;

namespace Calmerio.Comm
{
    public enum TimeTriggerType:int
    {
        None = 0,                     //没有
        Week = 1,                     //周
        Month = 2,                    //月
    }

    public interface ITimeTrigger
    {
        TimeTriggerType time_trigger_type { get; set; }
        String time_trigger_value { set; get; }
    }
}
