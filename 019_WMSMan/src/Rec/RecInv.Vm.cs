/*
 * Defines validation attributes for the fields of a receipt line edited through RecItemEdit. Each
 * attribute takes the RecItemEdit from ValidationContext.ObjectInstance and checks the value
 * against that object's Model data and the receiving settings under
 * AppContext.Instans.Configs.System. The quantity and price checks gather their message in a
 * StringBuilder rebuilt on each IsValid call. The date checks extend CheckDateAttribute through
 * IsRageValid and IsNullEnable and append to its sb.
 */
using Smart.Data.WMS;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text;
using WindowsFormsToolkit.MVVM;
using WMS.Man.Base;

namespace WMS.Man.Rec {
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class CheckInvKeyAttribute : ValidationAttribute {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext) {
            var Model = validationContext.ObjectInstance as RecItemEdit;
            // This compares contents, so separate string instances with the same text match.
            if (object.Equals(Model.Model.inv_code, value)) {
                return ValidationResult.Success;
            }
            return new ValidationResult("请录入关键字查询");
        }
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class CheckRecQtyAttribute : ValidationAttribute {
        public CheckRecQtyAttribute() {
        }
        private StringBuilder sb;
        protected override ValidationResult IsValid(object value, ValidationContext validationContext) {
            sb = new StringBuilder();
            var Model = validationContext.ObjectInstance as RecItemEdit;
            // A null or non-decimal value gives null here and is then checked as zero.
            decimal? dvalue = value as decimal?;
            if (dvalue == null) {
                dvalue = default(decimal);
            }

            // When IsFclQtyRecQty is set, the value is multiplied by fcl_qty before any rule runs.
            // For example, 3 with fcl_qty 12 is checked as 36.
            if (Model.IsFclQtyRecQty) {
                dvalue = dvalue * (decimal)Model.Model.fcl_qty;
            }
            // Because && stops at the first failure, at most one message is returned. The order is
            // the decimal rule, then the left_rec_qty_edit cap, then the rec_checked_qty floor.
            if (IsQtyAllowFloat(Model, dvalue.Value) && IsQtyMaxThanLeft(Model, dvalue.Value)
                 && IsMaxThanCheckedQty(Model, dvalue.Value)) {
                return ValidationResult.Success;
            }
            return new ValidationResult(sb.ToString());
        }

        /// <summary>
        /// Equal passes; for example, with rec_checked_qty 5, the value 4 fails and 5 passes.
        /// </summary>
        private bool IsMaxThanCheckedQty(RecItemEdit Model, decimal value) {
            if (value < Model.Model.rec_checked_qty) {
                sb.AppendLine("收货数量小于已验收数量");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Any exception from IsCMHelper.ValidateIsCMQty, given the line and the IsCMDecimal
        /// setting, counts as failure. Its text is dropped in favour of the resource message.
        /// </summary>
        protected bool IsQtyAllowFloat(RecItemEdit Model, decimal value) {
            var msg = WMS.Man.Res.Message.IsQtyAllowFloat;
            try {
                IsCMHelper.ValidateIsCMQty(Model.Model, value, AppContext.Instans.Configs.System.Common.IsCMDecimal);
                return true;
            } catch (Exception) {
                sb.AppendLine(msg);
                return false;
            }
        }

        /// <summary>
        /// Equal passes; for example, with 10 left, 10 passes and 10.5 fails. The limit is
        /// formatted into the message.
        /// </summary>
        protected bool IsQtyMaxThanLeft(RecItemEdit Model, decimal value) {
            var max = Model.Model.left_rec_qty_edit;
            var msg = string.Format(WMS.Man.Res.Message.IsQtyMaxThanLeft, max);
            if (value > max) {
                sb.AppendLine(msg);
                return false;
            }
            return true;
        }
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class CheckRecProdTxAttribute : CheckDateAttribute {
        protected override bool IsRageValid(RecItemEdit obj, DateTime value) {
            // ProdAtMinMonth is added to today's date, so a setting of -24 allows dates from two
            // years back.
            var minDate = DateTime.Now.Date.AddMonths(AppContext.Instans.Configs.System.Recive.ProdAtMinMonth);
            var msg = String.Format(WMS.Man.Res.Message.IsProdRageValid, minDate);
            // The upper bound is DateTime.Now, including the time of day, so a time later today
            // fails.
            if (value > DateTime.Now || value < minDate) {
                sb.AppendLine(msg);
                return false;
            }
            // A null reg_expr_at skips this extra bound.
            if (obj.Model.reg_expr_at.HasValue) {
                if (value > obj.Model.reg_expr_at.Value) {
                    sb.AppendLine($"生产日期{value}不能大于许可证有效期{obj.Model.reg_expr_at.Value}");
                    return false;
                }
            }
            return true;
        }
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class CheckRecExprTxAttribute : CheckDateAttribute {
        protected override bool IsRageValid(RecItemEdit obj, DateTime value) {
            // Only a lower bound applies here: today plus ExpridAtMinMonth months. There is no
            // upper limit.
            var minDate = DateTime.Now.Date.AddMonths(AppContext.Instans.Configs.System.Recive.ExpridAtMinMonth);
            var msg = String.Format(WMS.Man.Res.Message.IsExprRageValid, minDate);
            if (value < minDate) {
                sb.AppendLine(msg);
                return false;
            }
            return true;
        }
        protected override bool IsNullEnable(RecItemEdit obj) {
            // For lines with is_cm set, the IsCMExpridAtNullEnable setting decides whether an
            // empty date passes; other lines follow CheckDateAttribute.
            if (obj.Model.is_cm) {
                return AppContext.Instans.Configs.System.Recive.IsCMExpridAtNullEnable;
            }
            return base.IsNullEnable(obj);
        }
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class CheckRecPriceAttribute : ValidationAttribute {
        private StringBuilder sb;
        protected override ValidationResult IsValid(object value, ValidationContext validationContext) {
            sb = new StringBuilder();
            var Model = validationContext.ObjectInstance as RecItemEdit;
            decimal? dvalue = value as decimal?;
            if (dvalue == null) {
                dvalue = default(decimal);
            }
            if (IsPriceEqual(Model, dvalue.Value)) {
                return ValidationResult.Success;
            }
            return new ValidationResult(sb.ToString());
        }

        protected bool IsPriceEqual(RecItemEdit Model, decimal value) {
            // With IsRecPriceAllowDiff on, any price passes. Otherwise the value must equal
            // Model.price exactly, and a null input, checked as 0, fails unless price is 0.
            if (AppContext.Instans.Configs.System.Recive.IsRecPriceAllowDiff) {
                return true;
            }
            var msg = string.Format(Res.Message.IsPriceEqual, Model.Model.price);
            if (Model.Model.price != value) {
                sb.AppendLine(msg);
                return false;
            }
            return true;
        }
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class CheckRecBatAttribute : ValidationAttribute {
        private StringBuilder sb;
        protected override ValidationResult IsValid(object value, ValidationContext validationContext) {
            sb = new StringBuilder();
            var Model = validationContext.ObjectInstance as RecItemEdit;
            string batValue = value as string;
            // The setting is read first, so when it is on, even null passes. Otherwise only null
            // or empty fails, and whitespace passes.
            if (AppContext.Instans.Configs.System.Recive.IsBatCodeAllowNull) return ValidationResult.Success;
            if (string.IsNullOrEmpty(batValue)) return new ValidationResult(Res.Message.IsBatCodeAllowNull);
            return ValidationResult.Success;
        }
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class CheckManuAttribute : ValidationAttribute {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext) {

            var Model = validationContext.ObjectInstance as RecItemEdit;
            // This checks the model's manu_id rather than the validated value, and it is skipped
            // while IsLoaded is false.
            if (Model.IsCustManu && Model.IsLoaded) {
                if (string.IsNullOrEmpty(Model.Model.manu_id))
                    return new ValidationResult("需要录入正确生产企业");
            }
            return ValidationResult.Success;
        }
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class CheckOriginAttribute : ValidationAttribute {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext) {

            var Model = validationContext.ObjectInstance as RecItemEdit;
            if (Model.IsCustOrigin && Model.IsLoaded) {
                if (string.IsNullOrEmpty(Model.Model.origin_id))
                    return new ValidationResult("需要录入正确产地", new[] { "origin_tx" });
            }
            return ValidationResult.Success;
        }
    }
}
