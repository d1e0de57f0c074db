/*
 * Recalculates a line amount as quantity times price.
 */
using System.ComponentModel.DataAnnotations;

namespace Calmerio.Model
{
    /// <summary>
    /// 金额
    /// </summary>
    public static class IAmt_rule
    {
        /// <summary>
        /// 刷新
        /// </summary>
        public static ValidationResult Refresh(IAmt obj, ValidationContext validationContext)
        {

            // Example: qty 3 and price 2.50 store 7.50 in amt. The method returns Success whatever
            // the numbers, so it updates data rather than rejecting it.
            decimal amt = obj.qty * obj.price;

            if (obj.amt != amt)
                obj.amt = amt;

            return ValidationResult.Success;
        }

    }
}
