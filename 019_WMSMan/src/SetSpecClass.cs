/*
 * Extension methods that set companion Specified flags to true on RoutePicker and
 * RouteShiftCreateParamRoute objects.
 */
namespace WMS.Man
{
    using Smart.Data.WMS;
    using System.Linq.Expressions;
    /// <summary>
    /// 只能写静态方法
    /// </summary>
    public static class SetSpecClass
    {
        /// <summary>
        /// Sets only two flags; the field values stay unchanged.
        /// </summary>
        public static void SetSpec(this RoutePicker p)
        {
            p.picked_bySpecified = true;
            p.created_bySpecified = true;
        }
        public static void SetSpec(this RouteShiftCreateParamRoute p)
        {
            p.is_selectedSpecified = true;
        }
    }
}
