/*
 * A DisplayFormatAttribute preset using "N2" for quantities: group separators and two decimals, so
 * 12 shows as "12.00" under en-US.
 */
using System.ComponentModel.DataAnnotations;
using System.Resources;
namespace Calmerio.Attributes
{
    /// <summary>
    /// 数量显示格式
    /// </summary>
    public class QtyDisplayAttribute : System.ComponentModel.DataAnnotations.DisplayFormatAttribute
    {
        public QtyDisplayAttribute()
        {
            this.DataFormatString = "N2";
        }
    }
}
