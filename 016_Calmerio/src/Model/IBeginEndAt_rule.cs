/*
 * Validates that a time range does not run backwards.
 */
using System.ComponentModel.DataAnnotations;
using Pos.Resources.Web;
namespace Calmerio.Model
{
    public static class IBeginEndAt_rule
    {
        /// <summary>
        /// 终止时间不能小于起始时间
        /// </summary>
        public static ValidationResult EndMaxThanBegin(IBeginEndAt obj, ValidationContext validationContext)
        {
            // Equal times pass. Only a begin strictly later than end fails, and the error is
            // attached to the end_at member.
            if (obj.begin_at > obj.end_at)
                return new ValidationResult(ErrorMSGResource.end_at_max_than_begin_at, new[] { "end_at" });

            return ValidationResult.Success;
        }
    }
}
