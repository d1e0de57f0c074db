/*
 * Sorts a scanned or typed code into a CodeType and returns it with the key to look up, sometimes
 * trimmed. GetCodeIdentity runs an ordered chain of checks, and the first match wins: URL, barcode
 * suffix, dot or star prefixes, "!" prefix, then all-digit rules, then letter and Chinese checks.
 * Anything left over becomes StdCode. The private and public regex helpers below supply the
 * character-class tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Calmerio.Helper
{
    public static class CodeHelper
    {
        public static void Test()
        {
            // Only the second value is classified: "A00123" is neither all digits, all letters nor
            // Chinese, so it falls through to StdCode.
            var s = "81234088888888881238";
            s = "A00123";
            var id = GetCodeIdentity(s, null, null);
            Console.WriteLine(id);
        }

        public static CodeIdentity GetCodeIdentity(string key, IEnumerable<int> codelens, IEnumerable<string> barcodePrefixs)
        {
            // Passes an empty suffix, so suffix stripping is skipped and the Barcode.IsBarcode
            // branch stays reachable.
            return GetCodeIdentity(key, string.Empty, codelens, barcodePrefixs);
        }

        /// <summary>
        /// 识别输入码的类型
        /// </summary>
        /// <param name="key"></param>
        /// <param name="barcodeSubfix"></param>
        /// <param name="codelens"></param>
        /// <param name="barcodePrefixs"></param>
        /// <returns></returns>
        public static CodeIdentity GetCodeIdentity(string key, string barcodeSubfix, IEnumerable<int> codelens, IEnumerable<string> barcodePrefixs)
        {
            // Null or empty input gives Unknow with an empty key, never a null key.
            if (string.IsNullOrEmpty(key)) return new CodeIdentity { CodeType = CodeType.Unknow, Key = string.Empty };

            // The check ignores case, so "http" and "Https" both count, and the whole key is kept.
            if (key.ToUpper().StartsWith("HTTP")) return new CodeIdentity { CodeType = CodeType.RTP, Key = key };

            if (!string.IsNullOrEmpty(barcodeSubfix))
            {
                if (key.EndsWith(barcodeSubfix))
                {
                    // With key "6901234567892X" and suffix "X", the key becomes "6901234567892",
                    // which is 13 long and returns BarCode. Longer results keep their stripped
                    // form and continue down the chain.
                    int start = key.Length - barcodeSubfix.Length;
                    key = key.Substring(0, start);
                    if (key.Length <= 13) return new CodeIdentity { CodeType = CodeType.BarCode, Key = key };

                }
            }

            // Longer prefixes must be tested first because "..." also starts with "." and "..".
            // Otherwise "...abc" would become ApprovalCode "..abc" instead of CMAsstCode "abc".
            if (key.StartsWith("...") || key.StartsWith("***"))
            {
                return new CodeIdentity { CodeType = CodeType.CMAsstCode, Key = key.Substring(3) };
            }
            else if (key.StartsWith("..") || key.StartsWith("**"))
            {
                return new CodeIdentity { CodeType = CodeType.BatCode, Key = key.Substring(2) };
            }
            else if (key.StartsWith(".") || key.StartsWith("*"))
            {
                return new CodeIdentity { CodeType = CodeType.ApprovalCode, Key = key.Substring(1) };
            }


            if (key.StartsWith("!"))
            {
                // The digits must follow the "!". A lone "!" or "!a1" falls through and ends as
                // StdCode with the "!" kept.
                if (IsOnlyNumber(key.Substring(1))) return new CodeIdentity { CodeType = CodeType.Id, Key = key.Substring(1) };
            }

            if (IsOnlyNumber(key))
            {
                if (key.Length == 20)//广东省食品药品监督管理局 产品追溯码规范
                {
                    // Any 20-digit key wins here over prefixes and lengths, and only its first 7
                    // digits are kept.
                    return new CodeIdentity { CodeType = CodeType.FDACode, Key = key.Substring(0, 7) };
                }
                if (barcodePrefixs != null)
                {
                    if (barcodePrefixs.Any(x => key.StartsWith(x)))
                    {
                        return new CodeIdentity { CodeType = CodeType.BarCode, Key = key };
                    }
                }
                //如果有设置的药品代码长度 则优先按设置的长度
                if (codelens != null && codelens.Count() > 0)
                {
                    // When lengths are configured, every numeric key ends here. With codelens {8},
                    // "12345678" is StdCode and "123456789" is BarCode, so IsBarcode is never
                    // consulted.
                    if (codelens.Any(x => x == key.Length)) return new CodeIdentity { CodeType = CodeType.StdCode, Key = key };
                    return new CodeIdentity { CodeType = CodeType.BarCode, Key = key };
                }
                //如果能解析为条码 且没有设置的药品代码长度 则优先按照条码处理
                if (Barcode.IsBarcode(key) && string.IsNullOrEmpty(barcodeSubfix))
                {
                    return new CodeIdentity { CodeType = CodeType.BarCode, Key = key };
                }
            }
            else
            {
                //只有字母的是辅助编码格式
                if (IsOnlyWord(key)) return new CodeIdentity { CodeType = CodeType.AsstCode, Key = key };
                if(HasChinese(key)) return new CodeIdentity { CodeType = CodeType.Name, Key = key };
            }
            // Fallback for mixed letter-digit keys and numeric keys that no rule above claimed.
            return new CodeIdentity { CodeType = CodeType.StdCode, Key = key };
        }

        /// <summary>
        /// 是否为数字
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static bool IsOnlyNumber(string value)
        {
            // "+" needs at least one digit, so an empty string is false.
            Regex r = new Regex("^[0-9]+$");
            return r.Match(value).Success;
        }

        /// <summary>
        /// 数字和字母的组合
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsNumberAndString(string value)
        {
            // Unanchored, so it is true wherever a digit run touches a letter, e.g. "b1" inside
            // "ab1-x".
            Regex r = new Regex(@"(\d+[a-zA-Z])|([a-zA-Z]\d+)");
            return r.Match(value).Success;
        }


        /// <summary>
        /// 是否为只有字母的
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsOnlyWord(string value)
        {
            // Only ASCII letters pass, so accented or Chinese text returns false.
            Regex r = new Regex(@"^[a-zA-Z]+$");
            return r.Match(value).Success;
        }

        /// <summary>
        /// 是否包含汉字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool HasChinese(string str)
        {
            // A single character in the U+4E00–U+9FA5 ideograph range is enough, since the pattern
            // is not anchored.
            return Regex.IsMatch(str, @"[\u4e00-\u9fa5]");//此方法与匹配数字的方式不同
        }
    }
}
