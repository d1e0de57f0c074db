/*
 * Handles scanning of drug supervision codes for one stock line. FDAHelper is a singleton created
 * eagerly. It takes each scanned string from its registered view, drops a trailing '!', sorts it
 * by prefix into an InputValue and acts on it. An addition first goes to FDABufferMan, which looks
 * the code prefix up in a drug list it shares with FDAHelper and ItemsMan, then asks the server,
 * and finally opens an edit dialog. Set must come after SetView: it clears the lines, preloads
 * known drugs for the item and shows the view, while a 500 ms timer holds back total updates until
 * scanning pauses.
 */
using Calmerio.Helper;
using Calmerio.CalmerioException;
using Calmerio.WMS.Config;
using Smart.Data.WMS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using WMS.Inv.InvExt;

namespace FDACodeTools
{
    public class FDABufferMan
    {
        #region 本地存贮，
        private FDACodeTools.View.FDAEditView _view;
        /// <summary>
        /// The same list object FDAHelper passes to ItemsMan, so records added here are visible
        /// there too.
        /// </summary>
        private List<FDADrug> Buffer;
        /// <summary>
        /// Creates its own edit dialog and binds itself as that dialog's view model.
        /// </summary>
        public FDABufferMan(List<FDADrug> _durgs)
        {
            this.Buffer = _durgs;
            this._view = new View.FDAEditView();
            _view.SetViewModel(this);
        }
        // 入口
        public bool CheckExists(IFDAItem fi,InputValue iv)
        {
            //本地
            if (!iv.IsFDA()) return true;

            // The cheap buffer lookup runs first, then a server query. Only when both miss is the
            // user asked to enter the drug, and the dialog's OK or cancel becomes the result.
            // Values not in the 20-character '8' format skip every check and count as known.
            if (LocalExists(fi, iv)) return true;
            //服务器
            if (RemoteExists(fi, iv)) return true;
            //添加
            return Edit(fi, iv);
        }

        private bool LocalExists(IFDAItem fi, InputValue iv)
        {
            // Matches the code prefix from InputValue.Code together with the item's inv_id, so the
            // same prefix recorded for another item does not count.
            return Buffer.Any(x => x.code == iv.Code && x.inv_id == fi.inv_id);
        }
        #endregion 本地存贮

        #region 编辑
        public bool Edit(IFDAItem fi, InputValue iv)
        {
            // Fills the record from the item's name, spec, approval number and maker, so the user
            // only confirms or completes it.
            var newItem = new FDADrug()
            {
                name = fi.inv_name,
                spec = fi.inv_spec,
                appr_tx = fi.approval_no,
                inv_id = fi.inv_id,
                inv_idSpecified=true,
                manu_tx = fi.inv_manu,
                code = iv.Code
            };
            return Edit(newItem);
        }

        public bool Edit(FDADrug drug)
        {
            // The dialog edits this object through its binding source, so whatever the user types
            // is already on drug when the dialog closes.
            _view.bsDrug.DataSource = drug;
            if (_view.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                //更新
                var x = Buffer.Where(_=>_.code == drug.code).FirstOrDefault();
                // Replaces the first buffered record with the same code by the edited one. A
                // cancelled dialog leaves the buffer untouched and returns false.
                if (x != null) Buffer.Remove(x);

                Buffer.Add(drug); 
                return true;
            }

            //忽略
            return false;
        }


        public void Update(FDADrug item)
        {

            // Accepted qty is 1 to 1000000 inclusive. qtySpecified is set only after both checks
            // pass, so an out-of-range record is never sent.
            if (item.qty > 1000000) throw new Exception("装量不能大于1000000");
            if (item.qty < 1)       throw new Exception("装量不能小于1");

            item.qtySpecified = true;
            // Sends the pack size to the server. The local buffer is not changed here.
            AppContext.Instans.Call(x => x.UpdateFdaCodePack(item));
        }
        #endregion 编辑
        #region 服务器存贮
        private bool RemoteExists(IFDAItem fi, InputValue iv) { 
            // Asks the server for every record with this code, whichever item it belongs to.
            var list =  AppContext.Instans.Call(x => x.GetFDADrug(new FDADrug() { code = iv.Code ,inv_idSpecified=true}));
            if (list.Count() == 0) return false;
            // Among records for this inv_id, the one with the latest updated_at wins.
            var x = list                
                .Where(_ => _.inv_id == fi.inv_id)
                .OrderByDescending(_=>_.updated_at)
                .FirstOrDefault();

            if (x == null)
            {
                // No record belongs to this item, so the first server record is shown by name and
                // spec. Confirming returns false, and CheckExists then opens the edit dialog for
                // the current item. Declining throws DumbException and abandons the scan.
                x = list.FirstOrDefault();
                if (Misc.ComfirmMessage(string.Format("系统记录商品不匹配{0}{1}{2}{3}{4}确认改为当前产品？",
                    Environment.NewLine,
                    x.name,
                    Environment.NewLine,
                    x.spec,
                    Environment.NewLine
                    )))
                {
                    return false;
                }
                else
                {
                    throw new DumbException("客户取消");
                }
            }
            else
            {
                // Caches the matched record so the next scan of the same code is found locally.
                Buffer.Add(x);
                return true;
            }
        }

        
        /// <summary>
        /// True only when every distinct code in fda_code is already buffered. The left join keeps
        /// codes with no buffered match, and any such code makes the result false. An item with no
        /// codes returns false, so the server is still asked.
        /// </summary>
        private bool LocalExists(IFDAItem fi)
        {
            var codes = fi.Codes().ToList();
            if (codes.Count == 0) return false;
            var list = from _item in codes
                       join _d in Buffer
                       on _item equals _d.code into _join
                       from _i in _join.DefaultIfEmpty()
                       where _i == null
                       select _item;
            return !list.Any();
        }
        private bool RemoteExists(IFDAItem fi)
        {
            // Loads all server records for the item's inv_id, keeps only the latest per code and
            // skips codes already buffered. Returns true whenever the server sent anything, even
            // if nothing new was added.
            var list = AppContext.Instans.Call(x => x.GetFDADrug(new FDADrug() { inv_id = fi.inv_id, inv_idSpecified = true }));
            if (list.Count() == 0) return false;
            var group = list.GroupBy(_ => _.code);
            foreach (var item in group)
            {
                if (Buffer.Any(_ => _.code == item.Key)) continue;
                Buffer.Add(item.OrderByDescending(x => x.updated_at).FirstOrDefault());
            }
            return true;
        }
        /// <summary>
        /// Preloads the buffer before scanning. The server is skipped only when every code of the
        /// item is already known.
        /// </summary>
        public void InitFDAItem(IFDAItem item)
        {
            if (LocalExists(item)) return;
            RemoteExists(item);
        }
        #endregion 服务器存贮
    }
    /// <summary>
    /// View model of the scanning view: holds the scanned lines and the current item, and routes
    /// each scan to the buffer and item managers.
    /// </summary>
    public class FDAHelper : INotifyPropertyChanged
    {
        private FDABufferMan _bufferMan;
        private ItemsMan _itemsMan;
        private Calmerio.WMS.Config.BizConfig.FDACodeConfig _cfg;
        private IFDAItem _item;
        #region Singleton

        /// <summary>
        /// Runs once from the static initializer, so configuration must be loaded before FDAHelper
        /// is first used. Drugs is shared by reference with both managers, and Items with ItemsMan.
        /// </summary>
        private FDAHelper()
        {
            _cfg = AppContext.Instans.Configs.System.FDACode;
            Drugs = new List<Smart.Data.WMS.FDADrug>();
            Items = new BindingList<InputItem>();
            this._bufferMan = new FDABufferMan(Drugs);
            this._itemsMan = new ItemsMan(Drugs,Items,_cfg);
            // Starts disabled. DoInputValue restarts it after each scan, so totals are announced
            // only after input has paused for 500 ms.
            this._tm = new System.Windows.Forms.Timer() { Interval = 500 };
            this._tm.Tick += _tm_Tick;
            this._tm.Enabled = false;
        }


        System.Windows.Forms.Timer _tm = null;
        private void _tm_Tick(object sender, EventArgs e)
        {
            // Stops itself first, so each pause raises the notifications once.
            _tm.Enabled = false;
            NotifyChanged();
        }

        public static FDAHelper Instance { get { return _Instance; } }
        private static FDAHelper _Instance = new FDAHelper();
        #endregion Singleton
        private IFDAView _view = null;
        public void SetView(IFDAView view)
        {
            // Only the first view is kept and later calls are ignored. Set relies on this view, so
            // SetView must run before it.
            if (_view != null) return;
            this._view = view;
            _view.SetViewModel(this);
            _view.DoInputValue = new Action<string>(DoInputValue);
        }
        
        private void DoInputValue(string value)
        {
            try
            {
                if (_tm.Enabled)
                    _tm.Enabled = false;
                // Switches off list-change events of the bound list before the scan is processed.
                BindItems.RaiseListChangedEvents = false;
                SetValue(value);
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
            }

            // Restarted even after a failed scan, so totals refresh 500 ms after the last input. A
            // scan arriving sooner disables the timer again and pushes the refresh back.
            _tm.Enabled = true;
        }
        private Func<string, bool> CheckUniqueFromOrder ;
        public void Set(System.Windows.Forms.Form parent,IFDAItem item, Func<string, bool> _CheckUniqueFromOrder)
        {
            // Returns without showing the view when the item needs no scanning. That is when it is
            // not supervised, or when direction is -1 or 1 and the matching out or in flag is set,
            // or when nothing is to be checked.
            if (!item.is_supervise_code) return;
            if (item.dir == -1
                && (item.ext_id & InvExtDefine.is_rtp_fda_out_dis) == InvExtDefine.is_rtp_fda_out_dis) return;
            if (item.dir == 1
                && (item.ext_id & InvExtDefine.is_rtp_fda_in_dis) == InvExtDefine.is_rtp_fda_in_dis) return;

            if (item.fda_checked_qty == 0m) return;
            // The callback is stored before the is_rtp_fda_only_fcl check, so an item skipped
            // there still replaces the previous callback.
            CheckUniqueFromOrder = _CheckUniqueFromOrder;
            if ((item.ext_id & InvExtDefine.is_rtp_fda_only_fcl) == InvExtDefine.is_rtp_fda_only_fcl)
            {
                // With is_rtp_fda_only_fcl set, scanning is skipped when fda_checked_qty is below
                // fcl_qty, e.g. 6 against 12.
                if (item.fda_checked_qty < item.fcl_qty) return;
            }
            _item = item;
            this.Items.Clear();
            // The buffer is filled before ItemsMan sets up its lines. If ShowView returns false,
            // Set throws, so the caller cannot go on without scanning.
            this._bufferMan.InitFDAItem(item);
            this._itemsMan.Init(item);
            if (!_view.ShowView(parent))
                throw new Exception("需要扫描监管码!");
        }
        public void Set(System.Windows.Forms.Form parent, IFDAItem item)
        {
            Set(parent, item, null);
        }
        private void ValidateUniqueFromOrder(InputValue iv)
        {
            // With no callback, every value passes.
            if (CheckUniqueFromOrder != null)
            {
                var exist = CheckUniqueFromOrder(iv.Value);
                if (exist)
                {
                    throw new Exception("已经在其他条目中存在");
                }
            }
        }
        private void SetValue(string value)
        {
            value = GetValue(value);
            var iv = Switch(value);
            switch (iv.InputType)
            {
                case InputType.Add:
                    // CheckExists is false only when the user cancels the edit dialog, and then
                    // the scan is dropped silently.
                    if (_bufferMan.CheckExists(_item, iv))
                    {
                        ValidateUniqueFromOrder(iv);
                        // Added receives the count from ItemsMan, and the view closes as soon as
                        // ItemsMan reports the totals match.
                        var addCount = this._itemsMan.Add(_item,iv);
                        if (Added != null) Added(addCount);
                        if (_itemsMan.IsEqual)
                        {
                            EndSet();
                        }
                    }
                    
                    break;
                case InputType.Remove:
                    this._itemsMan.Remove(_item, iv.Value);
                    break;
                case InputType.RemoveAll:
                    this._itemsMan.RemoveAll(_item);
                    break;
                // An empty scan ends the session only when the summed line quantities equal
                // CheckedQty.
                case InputType.None:
                    //检查是否可以结束
                    if (AllQty == CheckedQty) EndSet();
                    break;
                case InputType.End:
                case InputType.Pass:
                    EndSet();
                    break;
                case InputType.Invalid:
                    throw new Exception("请扫描20位以8开头的监管码");
                case InputType.Edit:
                    // The dialog result is ignored, and no line is added here.
                    this._bufferMan.Edit(_item,iv);
                    break;
                default:
                    break;
            }
        }
        public void TestGetValue()
        {
            var code = GetValue("111!");
            Console.WriteLine(code);
        }
        /// <summary>
        /// Drops one trailing '!', e.g. "111!" becomes "111". A lone "!" becomes empty and is then
        /// handled as an empty scan.
        /// </summary>
        private string GetValue(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            else if(value.EndsWith("!"))
            {
                var max = value.Count();
                return value.Substring(0, max - 1);
            }
            else return value;
        }
        private void EndSet()
        {
            _view.SetEnd();
        }
        #region 服务器交互逻辑
        private InputValue Switch(string value)
        {
            // An empty scan means End when IsIgnoreCheckCount is set, otherwise None. Prefixes are
            // then tested in order: "$END$", "-*" before the bare "-" so it is not read as Remove,
            // and the PassKey only if one is configured. The returned objects are shared statics.
            if (string.IsNullOrEmpty(value))
            {
                if (_cfg.IsIgnoreCheckCount) return InputValue.End;
                else return InputValue.None;
            }
            else if (value.StartsWith(FDAKeys.End)) return InputValue.End;
            else if (value.StartsWith(FDAKeys.RemoveAll)) return InputValue.RemoveAll;
            else if (!string.IsNullOrEmpty(AppContext.Instans.Configs.System.FDACode.PassKey) && value.StartsWith(AppContext.Instans.Configs.System.FDACode.PassKey)) return InputValue.Pass;
            else
            {
                // Anything else is an addition. A leading "-" and then a leading "?" or "." each
                // strip one character, so "-?" plus a code becomes Edit with the bare code.
                InputValue rt = new InputValue() { InputType = InputType.Add };
                if (value.StartsWith(FDAKeys.Remove))
                {
                    value = value.Substring(1);
                    rt.InputType = InputType.Remove;
                }
                if (value.StartsWith(FDAKeys.Edit) || value.StartsWith(FDAKeys.Edit1))
                {
                    value = value.Substring(1);
                    rt.InputType = InputType.Edit;
                }
                //判断是否为有效的监管码
                if (!IsValid(value)) return InputValue.Invalid;
                rt.Value = value;
                return rt;
            }
        }
        private bool IsValid(string value)
        {
            if (!_cfg.ValidateFDACode) return true;
            // With validation on, only 20-character values starting with "8" pass. The
            // prefix-stripped value is what gets tested.
            if (value.Length == 20 && value.StartsWith("8")) return true;
            return false;
        }

        public void NotifyChanged()
        {
            if (PropertyChanged != null)
            {
                // These are the three totals the view binds to, and they are raised together from
                // the timer.
                PropertyChanged(this, new PropertyChangedEventArgs("AllCount"));
                PropertyChanged(this, new PropertyChangedEventArgs("AllQty"));
                PropertyChanged(this, new PropertyChangedEventArgs("CheckedQty"));
            }
        }
        #endregion

        #region Interface
        BindingList<InputItem> Items;
        public BindingList<InputItem> BindItems{get{return Items;}}
        public int AllQty { get { return Items.Sum(x => x.qty); } }
        public int AllCount { get { return Items.Count; } }
        public int CheckedQty
        {
            get
            {
                if (_item == null) return 0;
                // The decimal is truncated, e.g. 30.7 becomes 30.
                return (int)_item.fda_checked_qty;
            }
        }
        private List<Smart.Data.WMS.FDADrug> Drugs;

        public Action<int> Added { get; set; }
        #endregion
        public event PropertyChangedEventHandler PropertyChanged;
    }
    public class InputValue
    {
        public InputType InputType { get; set; } 
        public string Value { get; set; } 
        /// <summary>
        /// Recomputed from Value on every read.
        /// </summary>
        public string Code { get { return GetCode(Value); } }

        public static string GetCode(string value)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;
            // Drops a leading '!'. A value longer than eight characters yields its first seven,
            // e.g. 81270368888888888888 gives 8127036. Shorter values come back whole.
            if (value.StartsWith("!")) value = value.Substring(1);

            if (value.Length > 8) return value.Substring(0,7);
            return value;
        }

        public bool IsFDA()
        {
            // Unlike IsValid, this test ignores ValidateFDACode. Value must not be null.
            return  Value.Length == 20 && Value.StartsWith("8");
        }

        #region Constant
        /// <summary>
        /// Mutable shared instances: changing one alters every later Switch result of that kind.
        /// </summary>
        public static InputValue None = new InputValue { InputType = InputType.None };
        public static InputValue End = new InputValue { InputType = InputType.End };
        public static InputValue RemoveAll = new InputValue { InputType = InputType.RemoveAll };
        public static InputValue Invalid = new InputValue { InputType = InputType.Invalid };
        public static InputValue Pass = new InputValue { InputType = InputType.Pass };
        #endregion Constant
    }
    public enum InputType
    {
        None,
        Add,
        Remove,
        RemoveAll,
        End,
        Invalid,
        Pass,
        Edit
    }
    /// <summary>
    /// Prefixes Switch recognises. Order of testing matters because "-*" also starts with "-".
    /// </summary>
    public static class FDAKeys
    {
        public static string End = "$END$";
        public static string RemoveAll = "-*";
        public static string Remove = "-";
        public static string Edit ="?";
        public static string Edit1 =".";
    }
    public  class InputItem
    {
        public string value { get; set; }
        /// <summary>
        /// Derived from value through the same rule as InputValue.Code.
        /// </summary>
        public string code { get { return InputValue.GetCode(value); } }

        public int qty { get; set; }

        public long updated_at { get; set; }
    }
    public static class IFDAItemExt
    {
        public static IEnumerable<string> Codes(this IFDAItem v)
        {
            return v.Items().Distinct();
        }
        /// <summary>
        /// Splits fda_code on '#', keeping duplicates and empty parts, e.g. "a##b" gives "a", "",
        /// "b". A null or empty fda_code yields nothing.
        /// </summary>
        public static IEnumerable<string> Items(this IFDAItem v)
        {
            if (string.IsNullOrEmpty(v.fda_code)) yield break;
            string[] items = v.fda_code.Split(new char[] { '#' });
            foreach (var item in items)
            {
                yield return item;
            }
        }
    }
}
