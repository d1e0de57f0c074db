/*
 * Reads appSettings entries through GetString, which returns whatever ConfigurationManager holds
 * for the key. The typed getters fall back to the caller's default when the entry is missing or
 * empty, and GetInt and GetNumber also do so when it does not parse. GetDictionary separately
 * parses text of the form "a=1,b=2" into key/value pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;

namespace Calmerio.Helper
{
    public class ConfigHelper
    {
        public static Dictionary<string, string> GetDictionary(string s)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(s))
                return dict;
            List<string> keyvalues = new List<string>();
            keyvalues = s.Split(',').ToList();
            foreach (string kv in keyvalues)
            {
                // An entry without '=' ends parsing and returns the pairs gathered so far, so
                // "a=1,b,c=3" yields only a.
                int end_dx = kv.IndexOf("=");
                if (end_dx == -1)
                    return dict;
                string key = kv.Substring(0, end_dx);
                // The value is everything after the first '=', so "k=x=y" gives key "k" and value
                // "x=y".
                string value = kv.Substring(end_dx + 1);
                // Dictionary.Add throws on a repeated key, so "a=1,a=2" fails rather than keeping
                // either value.
                dict.Add(key, value);
            }
            return dict;
        }

        public static bool GetBoolean(string key, bool defaultValue)
        {
            string s = GetString(key);
            if (string.IsNullOrEmpty(s))
            {
                return defaultValue;
            }
            // Only "true" in any letter case gives true; "1" or "yes" give false, not the default.
            return s.ToLower() == "true";
        }

        public static bool GetBoolean(string key)
        {
            string s = GetString(key);
            if (string.IsNullOrEmpty(s))
            {
                return false;
            }
            return s.ToLower() == "true";
        }

        public static string GetString(string key, string defaultValue)
        {
            string s = GetString(key);
            if (string.IsNullOrEmpty(s))
                return defaultValue;
            else
                return s;
        }

        public static string GetString(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        public static int GetInt(string key, int defaultValue)
        {
            // Text that does not parse, such as "12a", returns the default.
            int value = defaultValue;
            string s = GetString(key);
            if (string.IsNullOrEmpty(s))
                return defaultValue;
            else if (int.TryParse(s, out value))
                return value;
            else
                return defaultValue;
        }

        public static decimal GetNumber(string key, decimal defaultValue)
        {
            decimal value = defaultValue;
            // decimal.TryParse uses the current culture, so the decimal separator the setting
            // needs depends on the machine.
            string s = GetString(key);
            if (string.IsNullOrEmpty(s))
                return defaultValue;
            else if (decimal.TryParse(s, out value))
                return value;
            else
                return defaultValue;
        }

        /// <summary>
        /// As an iterator, the setting is not read until the result is enumerated.
        /// </summary>
        public static IEnumerable<int> GetIntList(string key, string defaultvalue)
        {
            // The default string is used only when the setting is missing or empty, and is then
            // parsed the same way.
            string s = GetString(key, defaultvalue);
            if (string.IsNullOrEmpty(s))
                yield break;

            List<int> ids = new List<int>();
            try
            {
                // Every element is parsed before any is yielded, so "1,x,3" yields nothing rather
                // than just 1.
                ids = s.Split(',').Select(x => int.Parse(x)).ToList();
            }
            catch (Exception)
            {
                yield break;
            }

            foreach (int id in ids)
            {
                yield return id;
            }
        }
    }
}
