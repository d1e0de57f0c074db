/*
 * A DisplayFormatAttribute preset using the "N2" number format: group separators and two decimals,
 * so 1234.5 shows as "1,234.50" under en-US.
 */
using System.ComponentModel.DataAnnotations;
using System.Resources;
namespace Calmerio.Attributes
{
    /// <summary>
    /// 价格显示格式
    /// </summary>
    public class PriceDisplayAttribute : System.ComponentModel.DataAnnotations.DisplayFormatAttribute
    {
        public PriceDisplayAttribute()
        {
            this.DataFormatString = "N2";
        }
    }
}
