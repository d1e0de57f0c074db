/*
 * A DisplayFormatAttribute preset that shows dates as a four-digit year, month and day, then a
 * 24-hour hour, minutes and seconds.
 */
using System.ComponentModel.DataAnnotations;
using System.Resources;
namespace Calmerio.Attributes
{
    /// <summary>
    /// 日期时间显示格式
    /// </summary>
    public class DateTimeDisplayAttribute : System.ComponentModel.DataAnnotations.DisplayFormatAttribute
    {
        public DateTimeDisplayAttribute()
        {
            this.DataFormatString = "yyyy-MM-dd HH:mm:ss";
        }
    }
}
