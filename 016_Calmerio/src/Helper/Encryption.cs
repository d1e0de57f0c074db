/*
 * Encrypts strings with a Rijndael cipher, computes several MD5 digests, and checks account-number
 * strings that carry their own MD5 check code. Encrypto and Decrypto share one static cipher
 * object. On each call they load it with a key and IV from GetLegalKey and GetLegalIV, which fit
 * fixed strings to the cipher's required lengths. Ciphertext travels as Base64. The MD5 helpers
 * differ in text encoding, so their outputs can differ for non-ASCII input.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using Calmerio.CalmerioException;
using System.Text;

namespace Calmerio.Helper
{
	/// <summary>
	/// MD5和对称加密解密操作
	/// </summary>
    public class Encryption
    {
        /// <summary>
        /// Message for every exception ValidateAccNo throws, whether the '=' is missing or the
        /// check code does not match.
        /// </summary>
        private const string si10 = "本卡无效！请确认卡未被受损或篡改";

        /// <summary>
        /// One cipher instance shared by all static methods here; Encrypto and Decrypto overwrite
        /// its Key and IV before each transform.
        /// </summary>
        private static SymmetricAlgorithm mobjCryptoService = new RijndaelManaged();

        private static string Key = "ENCRYPTION_KEY_PLACEHOLDER";

        public Encryption()
        {
            // Replaces the shared static cipher and resets Key, so constructing an instance
            // affects every static caller.
            mobjCryptoService = new RijndaelManaged();
            Key="ENCRYPTION_KEY_PLACEHOLDER";
        }
        
        /// <summary>
        /// 对Key，进行截取或填充特殊字符，以用于AES算法所需的Key
        /// </summary>
        /// <returns></returns>
        private static byte[] GetLegalKey()
        {
            // GenerateKey runs only so the key length can be read. With the default 256-bit key
            // that length is 32, so a 10-character string gets 22 trailing spaces and a
            // 40-character one is cut to 32.
            string sTemp = Key;
            mobjCryptoService.GenerateKey();
            byte[] bytTemp = mobjCryptoService.Key;
            int KeyLength = bytTemp.Length;
            if (sTemp.Length > KeyLength)
                sTemp = sTemp.Substring(0, KeyLength);
            else if (sTemp.Length < KeyLength)
                sTemp = sTemp.PadRight(KeyLength, ' ');
            // ASCII encoding gives one byte per char, with non-ASCII chars becoming '?', so the
            // byte count equals the fitted length.
            return ASCIIEncoding.ASCII.GetBytes(sTemp);
        }
        /// <summary>
        /// 对Key，进行截取或填充特殊字符，以用于AES算法所需的IV
        /// </summary>
        /// <returns></returns>
        private static byte[] GetLegalIV()
        {
            // Same fitting as GetLegalKey, but to the IV length, which is 16 bytes for the default
            // 128-bit block.
            string sTemp = "ENCRYPTION_IV_PLACEHOLDER";
            mobjCryptoService.GenerateIV();
            byte[] bytTemp = mobjCryptoService.IV;
            int IVLength = bytTemp.Length;
            if (sTemp.Length > IVLength)
                sTemp = sTemp.Substring(0, IVLength);
            else if (sTemp.Length < IVLength)
                sTemp = sTemp.PadRight(IVLength, ' ');
            return ASCIIEncoding.ASCII.GetBytes(sTemp);
        }
        /// <summary>
        /// 加密方法
        /// </summary>
        /// <param name="Source">待加密的串</param>
        /// <returns>经过加密的串</returns>
        public static string Encrypto(string Source)
        {
            // UTF-8 here matches the StreamReader in Decrypto, which reads UTF-8 by default.
            byte[] bytIn = UTF8Encoding.UTF8.GetBytes(Source);
            MemoryStream ms = new MemoryStream();
            mobjCryptoService.Key = GetLegalKey();
            mobjCryptoService.IV = GetLegalIV();
            ICryptoTransform encrypto = mobjCryptoService.CreateEncryptor();
            CryptoStream cs = new CryptoStream(ms, encrypto, CryptoStreamMode.Write);
            cs.Write(bytIn, 0, bytIn.Length);
            // Writes the padded final block; without it the output is incomplete and cannot be
            // decrypted.
            cs.FlushFinalBlock();
            ms.Close();
            byte[] bytOut = ms.ToArray();
            return Convert.ToBase64String(bytOut);
        }
        /// <summary>
        /// 解密方法
        /// </summary>
        /// <param name="Source">待解密的串</param>
        /// <returns>经过解密的串</returns>
        public static string Decrypto(string Source)
        {
            // Non-Base64 input throws FormatException here; a wrong key or damaged data throws
            // CryptographicException during ReadToEnd.
            byte[] bytIn = Convert.FromBase64String(Source);
            MemoryStream ms = new MemoryStream(bytIn, 0, bytIn.Length);
            mobjCryptoService.Key = GetLegalKey();
            mobjCryptoService.IV = GetLegalIV();
            ICryptoTransform encrypto = mobjCryptoService.CreateDecryptor();
            CryptoStream cs = new CryptoStream(ms, encrypto, CryptoStreamMode.Read);
            StreamReader sr = new StreamReader(cs);
            return sr.ReadToEnd();
        }
        /// <summary>
        /// 密码加密函数，基于MD5算法
        /// </summary>
        /// <param name="strPassword">密码字符串</param>
        /// <returns>加密后的密码字符串</returns>
        public static string MD5CryptPassword(string strPassword)
        {
            //编码格式:UTF-8
            System.Text.UTF8Encoding objByte = new UTF8Encoding();
            byte[] bytePassword = objByte.GetBytes(strPassword);
            MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider();
            byte[] MD5Hash = MD5.ComputeHash(bytePassword);
            string strTemp = "";
            // Each byte becomes two uppercase hex digits, e.g. 0x0a gives "0A", so the 16-byte
            // hash gives 32 characters.
            for (int i = 0; i < MD5Hash.Length; i++)
                strTemp += Convert.ToString(MD5Hash[i], 16).PadLeft(2, '0').ToUpper();
            return strTemp.PadLeft(32, '0');
        }

        public static String GetMD5String(string value, bool ishex)
        {
           return MD5.Create().GetMD5String(value, ishex);
        }


        public static string GetMD5Key(string value)
        {
            // Trims the input and uses the system default code page, so non-ASCII text can hash
            // differently on machines with different code pages.
            byte[] source = System.Text.Encoding.Default.GetBytes(value.Trim());
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] resultMD5 = md5.ComputeHash(source);
            return BitConverter.ToString(resultMD5).Replace("-", "");
        }

        private static string[] StrDigital = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9","61","62","63","64","65","66" };

        public static string ValidateAccNo(string AccNo)
        {
            // After every % and ? is removed, the text must be "<number>=<check code>". A first
            // '=' that is absent or at position 0 is rejected. E.g. "%1234=ab?" gives number
            // "1234" and check code "ab". "1234" is returned only if GetMD5String("1234", false)
            // equals "ab".
            AccNo = AccNo.Replace("%", "");
            AccNo = AccNo.Replace("?", "");
            var lastIndex = AccNo.IndexOf("=");
            if (lastIndex < 1)
                throw new Exception(si10);
            var NewAccNo = AccNo.Substring(0, lastIndex);
            var CheckCode = AccNo.Substring(lastIndex + 1, AccNo.Length - lastIndex - 1);
            if (MD5.Create().GetMD5String(NewAccNo, false) != CheckCode)
                throw new Exception(si10);

            return NewAccNo;
        }

    }
}
