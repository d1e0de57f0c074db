using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Calmerio.Helper
{
    /// <summary>
    /// What a scanned or typed key turned out to be (CodeHelper.GetCodeIdentity), and the part of it
    /// to look up.
    /// </summary>
    public class CodeIdentity
    {
        public CodeType CodeType { get; set; }
        public string Key { get; set; }
    }

    public static class Barcode
    {
        /// <summary>
        /// EAN-8, UPC-A, EAN-13 or ITF-14: all digits and a valid GS1 check digit.
        /// </summary>
        public static bool IsBarcode(string key)
        {
            if (string.IsNullOrEmpty(key) || !key.All(char.IsDigit)) return false;
            if (key.Length != 8 && key.Length != 12 && key.Length != 13 && key.Length != 14) return false;
            int sum = 0;
            for (int i = key.Length - 2, w = 3; i >= 0; i--, w = 4 - w)
                sum += (key[i] - '0') * w;
            return (10 - sum % 10) % 10 == key[key.Length - 1] - '0';
        }
    }

    public static class Strs
    {
        public const string ComfirmCaption = "确认";
        public const string Error = "错误";
    }

    public static class MD5Extention
    {
        /// <summary>
        /// The MD5 of the UTF-8 text, as upper-case hex or as Base64.
        /// </summary>
        public static string GetMD5String(this HashAlgorithm md5, string value, bool ishex)
        {
            byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(value ?? string.Empty));
            if (!ishex) return System.Convert.ToBase64String(hash);
            var sb = new StringBuilder();
            foreach (var b in hash) sb.Append(b.ToString("X2"));
            return sb.ToString();
        }
    }
}
