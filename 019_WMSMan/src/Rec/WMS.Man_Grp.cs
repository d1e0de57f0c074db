/*
 * Adapts a receiving line record for form editing, with each property reading and writing the
 * model through the base GetValue and SetValue with validation attributes. A new inventory code is
 * not stored directly; it is handed to the OnGetItems callback. Price and quantity setters raise
 * change notification for rec_amt, so a bound total refreshes after either edit. The model's owner
 * configuration and its is_cm flag decide whether manufacturer and origin come from editable line
 * fields or from inventory master fields. IsFclQtyRecQty switches the quantity shown between base
 * units and case counts.
 */
using System; 
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms; 

using Smart.Data.WMS; 

namespace WMS.Man.Rec
{
    public class RecItemEdit : BaseEditObject<RecRecItem>
    {
        public RecItemEdit(Func<RecRecItem> getModel)
            : base(getModel)
        {
        }

        #region 属性
        /// <summary>
        /// 存货编码
        /// </summary>
        [Required(ErrorMessage = "不能为空")]
        [CheckInvKey]
        public string inv_key
        {
            get
            {
                return GetValue(x => x.inv_code);
            }
            set
            {
                // The setter acts only when the code differs from the stored inv_code, or when the
                // model has no id yet, so a new line reacts even to its current code. It never
                // writes inv_code itself.
                if (value != this.Model.inv_code || string.IsNullOrEmpty(this.Model.id))
                {
                    this.OnGetItems(value);
                    OnPropertyChanged("inv_key");
                }
            }
        }

        /// <summary>
        /// Receives the newly entered inventory code from the inv_key setter. Whoever assigns it is
        /// responsible for loading the matching item data.
        /// </summary>
        public Action<String> OnGetItems { get; set; }

        /// <summary>
        /// 批次
        /// </summary>
        [CheckRecBat]
        [StringLength(30, ErrorMessageResourceName = "StringLength", ErrorMessageResourceType = typeof(Res.Message))]
        public string bat_code
        {
            get
            {
                return GetValue(x => x.bat_code);
            }
            set
            {
                SetValue(x => x.bat_code = value);
            }
        }

        /// <summary>
        /// 商品UID码  
        /// </summary>  
        [StringLength(100, ErrorMessageResourceName = "StringLength", ErrorMessageResourceType = typeof(Res.Message))]
        public string uid
        {
            get
            {
                return GetValue(x => x.udi);
            }
            set
            {
                SetValue(x => x.udi = value);
            }
        }

        /// <summary>
        /// 商品UDI码(DI) 
        /// </summary> 
        [StringLength(50, ErrorMessageResourceName = "StringLength", ErrorMessageResourceType = typeof(Res.Message))]
        public string sbat_code
        {
            get
            {
                return GetValue(x => x.sbat_code);
            }
            set
            {
                SetValue(x => x.sbat_code = value);
            }
        }

        /// <summary>
        /// 价格
        /// </summary>
        [Required(ErrorMessage = "不能为空")]
        [Range(0, 10000000, ErrorMessageResourceName = "PriceRange", ErrorMessageResourceType = typeof(Res.Message))]
        [CheckRecPrice]
        public decimal? price
        {
            get
            {
                // Received price is read first. Only when the receiving config allows the received
                // price to differ is a null rec_price replaced by the document price. Otherwise a
                // null rec_price is returned as null.
                var v = GetValue(x => x.rec_price);
                if (AppContext.Instans.Configs.System.Recive.IsRecPriceAllowDiff)
                {
                    if (!v.HasValue)
                    {
                        v = GetValue(x => x.price);
                    }
                }
                return v;
            }
            set
            {
                SetValue(x =>
                    {
                        // A cleared price is stored as 0 rather than null.
                        if (!value.HasValue) value = 0;
                        x.rec_price = value;
                        OnPropertyChanged("rec_amt");
                    });
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [Required(ErrorMessage = "必须输入数量")]
        [Range(0, 1000000, ErrorMessageResourceName = "QtyRange", ErrorMessageResourceType = typeof(Res.Message))]
        [CheckRecQty]
        public decimal? rec_qty
        {
            get
            {
                // rec_qty is stored in base units and shown as cases in this mode. For example, a
                // stored 240 with fcl_qty 12 shows 20. A null fcl_qty makes the result null.
                if (IsFclQtyRecQty)
                {
                    return GetValue(x => x.rec_qty) / GetValue(x => x.fcl_qty);
                }
                else
                {
                    return GetValue(x => x.rec_qty);
                }
            }
            set
            {
                decimal? rec_checked_qty = GetValue(x => x.rec_checked_qty);
                // Once a checked quantity above zero exists, quantity edits are silently ignored.
                // A null checked quantity compares as not greater than zero, so edits go through.
                if (rec_checked_qty > 0) return;
                if (IsFclQtyRecQty)
                {
                    // Converts entered cases back to base units, so entering 20 with fcl_qty 12
                    // stores 240. rec_checked_qty only serves as a local temporary here and is not
                    // written to the model.
                    var fcl = GetValue(x => x.fcl_qty);
                    rec_checked_qty = value;
                    value = fcl * rec_checked_qty;
                }
                SetValue(x =>
                {
                    // A cleared quantity is stored as 0.
                    if (!value.HasValue) value = 0;
                    x.rec_qty = value;
                    OnPropertyChanged("rec_amt");
                });
            }
        }

        /// <summary>
        /// 生成日期
        /// </summary>
        [CheckRecProdTx]
        [StringLength(15, ErrorMessageResourceName = "StringLength", ErrorMessageResourceType = typeof(Res.Message))]
        public string prod_tx
        {
            get
            {
                return GetValue(x => x.prod_tx);
            }
            set
            {
                SetValue(x => x.prod_tx = value);
            }
        }

        /// <summary>
        /// 失效日期
        /// </summary>
        [CheckRecExprTx]
        [StringLength(15, ErrorMessageResourceName = "StringLength", ErrorMessageResourceType = typeof(Res.Message))]
        public string expr_tx
        {
            get
            {
                return GetValue(x => x.expr_tx);
            }
            set
            {
                SetValue(x => x.expr_tx = value);
            }
        }

        /// <summary>
        /// 总金额
        /// </summary> 
        public decimal? rec_amt
        {
            get
            {
                // The total uses the displayed price, including the document-price fallback, times
                // the stored base-unit rec_qty, not the case count. For example, price 2.5 and a
                // stored 240 give 600. A null in either operand gives null.
                decimal? a = this.price;
                decimal? b = GetValue(x => x.rec_qty); 
                return a * b;
            }
        }

        /// <summary>
        /// 生成厂商
        /// </summary>
        [CheckManu]
        [StringLength(100, ErrorMessageResourceName = "StringLength", ErrorMessageResourceType = typeof(Res.Message))]
        public string manu_tx
        {
            get
            {
                // Custom mode shows the line's own manufacturer text; otherwise the inventory
                // master's manufacturer is shown.
                if (IsCustManu)
                    return GetValue(x => x.manu_tx);
                else
                    return GetValue(x => x.inv_manu);
            }
            set
            {
                // Edits are dropped unless the custom manufacturer field is enabled.
                if (!IsCustManu) return;
                SetValue(x => x.manu_tx = value);
                // Looks up the manufacturer code for this owner (oid) by the entered text and
                // stores it in manu_id, so the text and the id change together.
                string id = Smart.Data.WMS.AppContext.Instans.Codes.GetStrExCodeByKey(this.Model.oid, CodeTypeNames.manu, value);
                SetValue(x => x.manu_id = id);
            }
        }
        /// <summary>
        /// 来源
        /// </summary>
        [CheckOrigin]
        [StringLength(50, ErrorMessageResourceName = "StringLength", ErrorMessageResourceType = typeof(Res.Message))]
        public string origin_tx
        {
            get
            {
                // Custom mode shows the line's own origin text; otherwise the inventory master's
                // origin is shown.
                if (IsCustOrigin)
                    return GetValue(x => x.origin_tx);
                else
                    return GetValue(x => x.inv_origin);
            }
            set
            {
                if (!IsCustOrigin) return;
                SetValue(x => x.origin_tx = value);
                // Looks up the origin code for this owner by the entered text and stores it in
                // origin_id alongside origin_tx.
                string id = Smart.Data.WMS.AppContext.Instans.Codes.GetStrExCodeByKey(this.Model.oid, CodeTypeNames.origin, value);
                SetValue(x => x.origin_id = id);
            }
        }
        /// <summary>
        /// 是否启用厂商字段?
        /// </summary>
        public bool IsCustManu
        {
            get
            {
                // Both the item-level is_cm flag and the owner's SKU switch must allow it. Either
                // one being false disables the custom manufacturer field.
                if (GetValue(x => x.is_cm) == false) return false;
                if (ocfg.SKU.IsCMManuEnable == false) return false;
                return true;
            }
        }

        /// <summary>
        /// 是否启用来源字段?
        /// </summary>
        public bool IsCustOrigin
        {
            get
            {
                // Same rule as IsCustManu, but gated by the owner's origin switch.
                if (GetValue(x => x.is_cm) == false) return false;
                if (ocfg.SKU.ISCMOriginEnable == false) return false;
                return true;
            }
        }

        /// <summary>
        /// 是否使用管理类别为基本码
        /// </summary>
        public bool IsCustBlockedType
        {
            get { return ocfg.SKU.IsBlockTypeEnable; }
        }

        /// <summary>
        /// 件数 
        /// </summary>
        public bool IsFclQtyRecQty { get; set; }
        #endregion
        #region 私有方法
        /// <summary>
        /// Owner configuration is fetched from the model on every access rather than cached, so it
        /// follows whatever model is currently wrapped.
        /// </summary>
        private Calmerio.WMS.Config.OwnerConfig ocfg
        {
            get
            {
                return this.Model.OConfig();
            }
        }
        #endregion
    }
}
