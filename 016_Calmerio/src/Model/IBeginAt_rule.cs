/*
 * MaxThanToday performs no comparison and returns Success for every input, including a null
 * object.
 */
using System.ComponentModel.DataAnnotations;
using Pos.Resources.Web;
namespace Calmerio.Model
{
    public static class IBeginAt_rule
    {
        public static ValidationResult MaxThanToday(IBeginAt obj, ValidationContext validationContext)
        {
            return ValidationResult.Success;
        }
    }
}
