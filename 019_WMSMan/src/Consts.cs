/*
 * Comma separator, as a char for splitting and a string for joining.
 */
namespace WMS.Man
{
    public static class Consts
    {
        public static char SplitChar = ',';
        public static string JoinSplit = ",";
    }
}
