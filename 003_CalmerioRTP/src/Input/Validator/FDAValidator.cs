/*
 * Accepts only 20-character all-digit keys that start with '8'. GetCode validates again and
 * returns the first seven characters.
 */
using System;

namespace Calmerio.RTP.Input.Validator
{
    public class FDAValidator : BaseValidator, IValidator
    {
        public FDAValidator(RtpParam param) : base(param) { }

        public void Validate(string key)
        {
            // A null or empty key never reaches the regex and goes straight to InvalidateCode.
            if (!string.IsNullOrEmpty(key) && IsOnlyNumber(key))
            {
                if (key.Length == 20 && key.StartsWith("8")) return;
            }
            InvalidateCode();
        }

        public string GetCode(string key)
        {
            Validate(key);

            return (key).Substring(0, 7);
        }
    }
}
