/*
 * Base for key validators. It holds the RtpParam given at construction and offers regex checks,
 * plus InvalidateCode, which always throws the invalid-code exception.
 */
using System;
using System.Text.RegularExpressions;

namespace Calmerio.RTP.Input.Validator
{
    public class BaseValidator
    {
        public BaseValidator(RtpParam param)
        {
            Param = param;
        }

        protected RtpParam Param { get; private set; }

        protected void InvalidateCode()
        {
            throw new Exception("不是合法的编码");
        }

        protected bool IsOnlyNumber(string value)
        {
            var reg = new Regex("^[0-9]+$");
            return reg.Match(value).Success;
        }

        protected static bool IsNumberAndString(string value)
        {
            // Unanchored: true when any digit touches an ASCII letter, such as 'x1' or '1x', but
            // not '1-x'.
            var reg = new Regex(@"(\d+[a-zA-Z])|([a-zA-Z]\d+)");
            return reg.Match(value).Success;
        }


        protected static bool IsOnlyWord(string value)
        {
            var reg = new Regex("^[a-zA-Z]+$");
            return reg.Match(value).Success;
        }

    }
}
