/*
 * Accepts keys that begin with any comma-separated prefix from RtpParam.Prefix. GetCode returns
 * the key with the first matching prefix removed.
 */
using System;
using System.Linq;

namespace Calmerio.RTP.Input.Validator
{
    public class HTTPValidator:BaseValidator,IValidator
    {
        public HTTPValidator(RtpParam param) : base(param) { }

        public void Validate(string key)
        {
            if (Param.PrefixItems().Any(x=>key.StartsWith(x))) return;
            InvalidateCode();
        }

      


        public string GetCode(string key)
        {
            
            // Relies on Validate having passed. The first match in Prefix order wins, so with
            // 'A,AB' the key 'AB1' yields 'B1'.
            var header = this.Param.PrefixItems().Where(x => key.StartsWith(x)).FirstOrDefault();
            int start = header.Length;
            var end = key.Length;
            return key.Substring(start, end - start);
        }
    }
}
