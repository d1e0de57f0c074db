/*
 * Three methods that format fixed sample strings and show how number padding and range
 * placeholders behave.
 */
using System;

namespace Calmerio.Model
{
    public class format
    {
        public string Go()
        {
            // "D8" pads 88 with zeros to eight digits: "00000088".
            return string.Format("{0:D8}", 88);
        }

        public string Go1()
        {
            string baseRes = "888<PH_RANGE>000123</PH_RANGE>999";

            // Removing both tags leaves the digits joined: "888000123999".
            baseRes = baseRes.Replace("<PH_RANGE>", "").Replace("</PH_RANGE>", "");
            return baseRes;

        }
        public string Go2()
        {
            string baseRes = "888<PH_RANGE>000123</PH_RANGE>999";
            int start = baseRes.IndexOf(ModelHelper.RangePlaceHolderBegin);
            int end = baseRes.IndexOf(ModelHelper.RangePlaceHolderEnd);

            start += ModelHelper.RangePlaceHolderBegin.Length;
            
            // When the ModelHelper markers match the tags in the string, the text between them is
            // "000123", so end - start is 6. The whole tagged span is then replaced with
            // LengthFormat(6, 0).
            string numberchar = baseRes.Substring(start, end-start);
            string replace = ModelHelper.LengthFormat(end - start, 0);

            string res = baseRes.Replace(ModelHelper.RangePlaceHolderBegin + numberchar + ModelHelper.RangePlaceHolderEnd, replace);
            return res;

        }


    }
}
