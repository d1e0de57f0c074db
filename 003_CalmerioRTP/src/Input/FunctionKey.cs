/*
 * Holds the prefixes the view model recognises in input: '-' removes one code and '-*' removes
 * all. CleareRemove drops the first character.
 */
namespace Calmerio.RTP.Input
{
    public static class FunctionKey
    {

        public static string CleareRemove(string key)
        {
            return key.Substring(1);
        }
        public static string Remove = "-";
        public static string RemoveAll = "-*";
        public static string End = "$END$";
    }


}
