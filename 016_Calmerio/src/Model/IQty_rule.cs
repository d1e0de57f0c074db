/*
 * Validates that a quantity is not zero.
 */
using System.ComponentModel.DataAnnotations;
using Pos.Resources.Web;
namespace Calmerio.Model
{
    public static class IQty_rule
    {
        /// <summary>
        /// 数量不能为零
        /// </summary>
        public static ValidationResult NotZero(IQty obj, ValidationContext validationContext)
        {
            // Only an exact zero fails, with the error on qty. Negative quantities pass this
            // check.
            if (obj.qty == 0)
                return new ValidationResult(ErrorMSGResource.qty_not_zero, new[] { "qty" });

            return ValidationResult.Success;
        }
    }
}
