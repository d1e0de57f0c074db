/*
 * Validates a discount percentage against an inclusive 0–100 range.
 */
using System.ComponentModel.DataAnnotations;
using Pos.Resources.Web;
namespace Calmerio.Model
{
    public static class IDiscount_rule
    {
        /// <summary>
        /// 折扣必须在0到100之间
        /// </summary>
        public static ValidationResult Check(IDiscount obj, ValidationContext validationContext)
        {
            // 0 and 100 pass, while -1 or 100.5 fail. The message is formatted with the bad value,
            // and no member name is attached.
            if (obj.discount > 100 || obj.discount < 0)
                return new ValidationResult(string.Format(ErrorMSGResource.discount_not_validate, obj.discount));

            return ValidationResult.Success;
        }
    }
}
