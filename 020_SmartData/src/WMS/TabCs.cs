/*
 * Extends PWItem to report whether it was checked and whether its quantity differs from its
 * checked quantity.
 */
namespace Smart.Data.WMS
{
    public static class InOutDetailCheckor
    {
        public static bool IsChecked(this PWItem obj) => obj.is_checked;

        public static bool IsHasError(this PWItem obj) => obj.qty != obj.check_qty;
    }
    public class PW
    {
        public string CodesString { get; set; } // 逗号分隔串，后台无法直接使用
    }
}
