/*
 * Rejects fractional quantities unless both the item's is_cm flag and IsCMDecimal are true; for
 * example, 2.5 throws when either is false, while 3.0 always passes.
 */
using System;

namespace Smart.Data.WMS
{
    public static class IsCMHelper
    {
        public static void ValidateIsCMQty(this IIsCM m, decimal value, bool IsCMDecimal)
        {
            if (m.is_cm == false || IsCMDecimal == false)
            {
                if (value != (int)value)
                {
                    throw new Exception("只能输入整数");
                }
            }
        }
    }
}
