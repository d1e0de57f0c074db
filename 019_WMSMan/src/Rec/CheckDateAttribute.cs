using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Text;
using WMS.Man.Res;

namespace WMS.Man.Rec
{
    /// <summary>
    /// Base of the date checks of a received line (生产日期 prod_tx, 有效期至 expr_tx): the text must be
    /// a date written like 20120101; an empty one passes only when the config allows it
    /// (IsNullEnable); a date is then checked by IsRageValid, which appends its message to sb.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public abstract class CheckDateAttribute : ValidationAttribute
    {
        protected StringBuilder sb;

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            sb = new StringBuilder();
            var Model = validationContext.ObjectInstance as RecItemEdit;
            string text = value as string;
            if (string.IsNullOrEmpty(text))
            {
                if (IsNullEnable(Model)) return ValidationResult.Success;
                return new ValidationResult(this is CheckRecExprTxAttribute ? Message.IsExprTxAllowNull : Message.IsProdTxAllowNull);
            }
            DateTime date;
            if (!DateTime.TryParseExact(text.Trim(), new[] { "yyyyMMdd", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return new ValidationResult(Message.IsDateFormat);
            if (IsRageValid(Model, date)) return ValidationResult.Success;
            return new ValidationResult(sb.ToString());
        }

        protected abstract bool IsRageValid(RecItemEdit obj, DateTime value);

        /// <summary>
        /// 允许生产日期，效期为空 (the receiving config).
        /// </summary>
        protected virtual bool IsNullEnable(RecItemEdit obj)
        {
            return AppContext.Instans.Configs.System.Recive.IsProdTxAllowNull;
        }
    }
}
