/*
 * View model that turns scanned or typed keys into order items for one root record and reports
 * progress to bound views. BeginEdit stores the RtpContext, which supplies the container,
 * validator, parameters and root. Key and Input then route each key to a completion check, a
 * removal or an addition. An addition is expanded through the data layer's Lookup. Each resulting
 * item is checked against the root's oid, eid, lot number and quantity, stamped with the root's
 * rtp_did and rtp_mid, and inserted into the container. PropertyChanged announces item, count and
 * quantity changes, and Completed fires when the summed rates reach the root's rtp_qty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Calmerio.Model;


namespace Calmerio.RTP.Input
{
    public class RtpInputVM:INotifyPropertyChanged
    {
        private IRtpDalClient _Dal;
        public RtpInputVM(IRtpDalClient dal) 
        {
            _Dal = dal;
        }

        private RtpOrderItem _Current;

        /// <summary>
        /// Reads through the stored context each time, so it needs BeginEdit to have run first.
        /// </summary>
        public IRtpContainer Container { get { return _ctx.Container; } }

        public string RtpName
        {
            get
            {
                if (!IsReady) return string.Empty;

                return _ctx.Name;
            }
        }

        #region 对外事件
        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler Completed;
        #endregion



        #region 初始化
        /// <summary>
        /// Always returns false. It only swaps the context and announces RtpName and RtpInvName;
        /// Input needs the container that RtpContext.Update sets on the context.
        /// </summary>
        public bool BeginEdit(RtpContext ctx)
        {
            this._ctx = ctx;

            NotifyRootChanged();


            return false;
        }

        private void NotifyRootChanged()
        {
            NotifyPropertyChanged("RtpName");
            NotifyPropertyChanged("RtpInvName");

        }


        private RtpContext _ctx { get; set; }
        #endregion

        #region 输入相关

        public string Key
        {
            // Reading always yields an empty string. Assigning processes the key and shows any
            // failure in an error message box instead of throwing.
            get { return string.Empty; }
            set
            {
                try { Input(value); }
                catch (Exception ex) { MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        /// <summary>
        /// The order of tests matters. A null or empty key asks for completion, and a key starting
        /// with '-', including '-*', goes to removal. Anything else must pass the validator before
        /// its extracted code is added.
        /// </summary>
        public void Input(string key)
        {
            if (Container == null) throw new ArgumentNullException("Containter未初始化");
            if (IsEmptyString(key))
            {
                CheckComplted();
            }
            else if (key.StartsWith(FunctionKey.Remove))
            {
                Remove(key);
            }
            else
            {
                // Validate throws on a malformed key; GetCode then reduces the key to the code
                // that items are matched on.
                _ctx.Validator.Validate(key);
                key = _ctx.Validator.GetCode(key);
                Add(key);
            }
        }

        private bool IsEmptyString(string key)
        {
            return string.IsNullOrEmpty(key);
        }


        private bool IsQtyEqual()
        {
            return _ctx.Root.rtp_qty == ItemsQty;

        }

        private void CheckComplted()
        {
            // Empty input completes when the summed rates equal rtp_qty, or at any quantity when
            // IsCheckQty is off.
            if (IsQtyEqual() || !_ctx.Param.IsCheckQty) NotifyCompleted();
        }

        private void Add(string key)
        {
            // The duplicate check covers the scanned code only; items returned by Lookup are added
            // without a code check.
            if (GetExists(key) != null) throw new Exception(string.Format("已经存在不能够重复{0}", key));
            var o = new RtpOrderItem
            {
                code = key,
                oid=_ctx.oid,
                rtp_type=_ctx.rtp_type
            };
            // Lookup receives the code plus the context's oid and rtp_type. Each returned item
            // goes through the overload below, and a thrown check stops the loop with earlier
            // items already added.
            var r=_Dal.Lookup(o);
            foreach (var item in r.Items)
            {
                Add(item);
            } 

            

            
            
            
        }

        private void Add(RtpOrderItem rtp)
        {
            // Both checks throw before anything changes, so a rejected item leaves the container,
            // Current and events untouched.
            ValidateInv(rtp);
            ValidateQty(rtp);
            rtp.rtp_did = _ctx.Root.rtp_did;
            rtp.rtp_mid = _ctx.Root.rtp_mid;
            Container.Add(rtp);
            NotifyItemsChanged();
            Current = rtp;
            // Completed fires as soon as an addition makes the summed rates equal rtp_qty;
            // ValidateQty keeps the sum from passing it.
            if (_ctx.Root.rtp_qty == ItemsQty) NotifyCompleted();
        }


        /// <summary>
        /// 验证这是数量多了
        /// </summary>
        /// <param name="rtp"></param>
        private void ValidateQty(RtpOrderItem rtp)
        {
            // Example: rtp_qty 10 with a current sum of 8; rate 2 gives 10 and passes, then
            // completes, while rate 3 gives 11 and throws.
            if (_ctx.Root.rtp_qty < ItemsQty + rtp.rate) throw new Exception(string.Format("当前录入规格为{0}倍最小单位,累计数量超过订单数量{1}", rtp.rate, _ctx.Root.rtp_qty));
        }
        /// <summary>
        /// 验证监管码校验
        /// </summary>
        /// <param name="rtp"></param>
        private void ValidateInv(RtpOrderItem rtp)
        {
            // Both oid and eid must equal the root's, and a mismatch in either gives the same
            // message.
            if (rtp.oid != _ctx.Root.oid ) throw new Exception(string.Format("所扫描监管码不属于本商品,{0}", rtp.rtp_inv_name));
            if (rtp.eid != _ctx.Root.eid) throw new Exception(string.Format("所扫描监管码不属于本商品,{0}", rtp.rtp_inv_name)); 
            // The lot number is compared case-insensitively, and only when the item carries one;
            // an item without a lot passes.
            if (!string.IsNullOrEmpty(rtp.lot_no))
            {
                if (string.Compare(_ctx.Root.lot_no, rtp.lot_no, true) != 0)
                    throw new Exception(string.Format("所扫描监管码批号不匹配,{0}", rtp.rtp_inv_name));    
            }
        }




        private RtpOrderItem GetExists(string key)
        {
            return Container.Get(key);
        }
        private void Remove(string key)
        {
            // '-*' is tested first because it also starts with '-'; any text after '-*' is
            // ignored.
            if (key.StartsWith(FunctionKey.RemoveAll))
            {
                RemoveAll();                
            }
            else
            {
                // The single '-' is stripped and the rest is validated and reduced exactly as for
                // additions, so a removal must name the same code. Container.Remove throws if no
                // item has it.
                key = FunctionKey.CleareRemove(key);
                _ctx.Validator.Validate(key);
                key = _ctx.Validator.GetCode(key);
                Container.Remove(key);
            }
            NotifyItemsChanged();

        }



        private void RemoveAll()
        {
            // Clears the container's working list in place; the caller raises the item change
            // notices.
            this.Items.Clear();
        }

        private void NotifyCurrentChanged()
        {
            NotifyPropertyChanged("Current");
        }

        public int ItemsCount
        {
            get
            {
                if (!IsReady) return 0;
                return Items.Count;
            }
        }
        /// <summary>
        /// True only when a context, its container and the container's list all exist. The count,
        /// quantity and Items getters fall back to zero or an empty list otherwise.
        /// </summary>
        private bool IsReady
        {
            get
            {
                if (_ctx == null) return false;
                if (Container == null) return false;
                if (Container.Items == null) return false;
                return true;
            }
        }
        public RtpOrderItem Current
        {
            get { return _Current; }
            set
            {
                _Current = value;
                NotifyCurrentChanged();
            }
        }

        /// <summary>
        /// Sums rate, not entries: two items of rate 5 give ItemsCount 2 and ItemsQty 10.
        /// </summary>
        public int ItemsQty
        {
            get
            {
                if (!IsReady) return 0;
                return Items.Sum(x => x.rate);
                
            }
        }
        #endregion




        #region 事件通知

        

        private void NotifyCompleted()
        {
            if (Completed != null) Completed(this, null);
        }

        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));            
        }

        private void NotifyItemsChanged()
        {
            NotifyPropertyChanged("Items");
            NotifyPropertyChanged("ItemsCount");
            NotifyPropertyChanged("ItemsQty");
            
        }
        #endregion
        public List<RtpOrderItem> Items
        {
            get
            {
                // When not ready, a new empty list is returned, so nothing added to it is kept.
                if (!IsReady) return new List<RtpOrderItem>();
                return Container.Items;
            }
        }
        public string RtpInvName
        {
            get
            {
               // Unlike RtpName, this skips the readiness check and needs a context with a root.
               return  _ctx.Root.rtp_inv_name;
            }
        }
    }
}
