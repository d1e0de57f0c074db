/*
 * Validates that a price is not negative.
 */
using System.ComponentModel.DataAnnotations;
using Pos.Resources.Web;
namespace Calmerio.Model
{
    public static class IPrice_rule
    {
        /// <summary>
        /// 价格不能小于零
        /// </summary>
        public static ValidationResult MaxThanZero(IPrice obj, ValidationContext validationContext)
        {
            // Zero passes. Only negative prices fail, with the error attached to the price member.
            if (obj.price < 0)
                return new ValidationResult(ErrorMSGResource.price_max_than_zero, new[] { "price" });

            return ValidationResult.Success;
        }
    }
}
