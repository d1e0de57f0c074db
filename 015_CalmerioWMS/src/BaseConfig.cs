/*
 * Base for configuration objects: it holds a length-checked remark text and a one-way changed
 * flag. Its static helpers split comma-separated text into key/value pairs, strings or integers.
 * GetInts builds on GetStrings, so both split lazily, only when enumerated.
 */
namespace Calmerio.WMS
{
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// base config
    /// </summary>
    public class BaseConfig
    {
        private string _text;
        private bool _isChanged;

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("更改备注")]
        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                // Null or empty passes through. Any other value longer than 100 characters throws
                // before the field is assigned, so the previous text remains.
                if (!string.IsNullOrEmpty(value))
                    if (value.Length > 100)
                        throw new System.Exception("备注超长");
                _text = value;
            }
        }

        /// <summary>
        /// 避免重复设置操作
        /// </summary>
        public void SetChanged()
        {
            // Nothing in this class clears the flag, so GetChanged reports whether SetChanged was
            // called at least once.
            _isChanged = true;
        }

        /// <summary>
        /// 避免重复设置
        /// </summary>
        public bool GetChanged()
        {
            return _isChanged;
        }


        /// <summary>
        /// 获取体
        /// </summary>
        public static Dictionary<string, string> GetDictionary(string s)
        {


            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(s))
                return dic;
            var items = s.Split(',');
            foreach (var item in items)
            {
                // Splits at the first '=', so "a=1,b=c=2" gives a→"1" and b→"c=2". An item without
                // '=' ends parsing and returns the pairs gathered so far, and a repeated key makes
                // Add throw.
                var index = item.IndexOf("=");
                if (index == -1)
                    return dic;
                string key = item.Substring(0, index);
                string value = item.Substring(index + 1);
                dic.Add(key, value);
            }
            return dic;
        }

        /// <summary>
        /// 获取字符串
        /// </summary>
        public static IEnumerable<string> GetStrings(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                var items = s.Split(',');
                foreach (var item in items)
                    yield return item;
            }
        }

        /// <summary>
        /// 获取整数
        /// </summary>
        public static IEnumerable<int> GetInts(string s)
        {
            foreach (var item in GetStrings(s))
            {
                int i = 0;
                // Items that fail to parse are skipped, so "1,,x,3" yields 1 and 3; TryParse
                // accepts surrounding spaces such as " 2".
                if (!int.TryParse(item, out i))
                    continue;
                yield return i;
            }
        }
    }

}
