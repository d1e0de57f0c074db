/*
 * Shows rows comparing ERP, WMS and unposted quantities per item and batch, fetched from the
 * service with the current query and then narrowed locally by an unposted filter and a
 * difference-type filter. Changing DiffTypeIndex or IsIgnorUnPost reapplies both filters to the
 * cached _items without fetching again. Selecting a row restarts a 500 ms timer whose tick loads
 * that row's log entries into View.bsLog. The action methods build requests from the cached rows,
 * send them to the service and report the outcome in message boxes. View must be set before any
 * log or form-call path runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Smart.Data;
using Smart.Data.WMS;
using System.Windows.Forms;
using Calmerio.Helper;
using Calmerio.Win;
using System.ComponentModel;

namespace WMS.Man
{
    public class ERPDiffQueryPresent :ViewModelSorted<ErpQtyDiff>
    {
        public ParamErpQtyDiff Query { get; private set; }
        public WMS.Man.Query.ERPDiffQuery.CodeVM CodeVM { get; private set; }
        public ERPDiffQueryView View { get; set; }


        Service _srv = null;
        Timer _tm;
        /// <summary>
        /// Keeps a row only when ERP plus unposted quantity differs from WMS quantity; for example
        /// erp 10, unpost 2 and wms 12 give 0, so the row is dropped.
        /// </summary>
        Func<ErpQtyDiff, bool> _ignorUnPost = x => x.erp_qty + x.unpost_qty - x.wms_qty != 0;
        Func<ErpQtyDiff, bool> _passUnPost = x => true;
        /// <summary>
        /// Holds one of the two delegates above; IsIgnorUnPost compares references against
        /// _ignorUnPost, so only those instances may be assigned here.
        /// </summary>
        Func<ErpQtyDiff, bool> _ignorUnPostExp;
        IEnumerable<ErpQtyDiff> _items;

        Func<ErpQtyDiff, bool> _errorTypeAll = x => true;
        /// <summary>
        /// EMW means ERP is above WMS and a WMS inventory id exists; ELW means ERP is below WMS and
        /// an ERP inventory id exists; ENR and WNR mean the ERP or WMS id is missing.
        /// </summary>
        Func<ErpQtyDiff, bool> _errorTypeEMW = x => x.erp_qty > x.wms_qty && x.winv_id.HasValue;
        Func<ErpQtyDiff, bool> _errorTypeELW = x => x.erp_qty < x.wms_qty && x.einv_id.HasValue;
        Func<ErpQtyDiff, bool> _errorTypeENR = x => !x.einv_id.HasValue;
        Func<ErpQtyDiff, bool> _errorTypeWNR = x => !x.winv_id.HasValue;

        int _diffTypeIndex;
        /// <summary>
        /// Set during GetMainItems so that current-row changes raised while the list reloads don't
        /// start a log fetch.
        /// </summary>
        bool _isloading = false;
        public ERPDiffQueryPresent()
		{
            
            // The query gets callbacks into DiffTypeIndex, IsIgnorUnPost and Refresh, so edits
            // made through the query object filter or reload this presenter.
            Query = new ParamErpQtyDiff(i => DiffTypeIndex = i, () => DiffTypeIndex
                , b => IsIgnorUnPost = b, () => IsIgnorUnPost, () => Refresh(string.Empty)) { QueryType = -100 };
            CodeVM = new WMS.Man.Query.ERPDiffQuery.CodeVM();
            // The unposted filter starts off, which passes every row.
            _ignorUnPostExp = _passUnPost;
            _srv = WSHelper.Create<Service>();
            _tm = new Timer();
            _tm.Interval = 500;
            _tm.Tick += _tm_Tick;
            MainList.DefaultSortItem = "inv_id";
            _srv.GetErpQtyDiffLogCompleted += _srv_GetInvBatLogCompleted;
            // Fetches rows ordered by code and caches them in _items, then returns the filtered
            // view; on an error it shows the message and returns GetNull(). The finally block
            // clears _isloading even when the call fails.
            GetMainItems = (k) => 
            {
                _isloading = true;
                try
                {
                    // GetFiltered, FromERP and ToERP all read this cache, so they depend on a load
                    // having run first.
                    _items = AppContext.Instans.Call(x => (IEnumerable<ErpQtyDiff>)x.GetErpDiff(Query).OrderBy(y => y.code));
                    return GetFiltered();
                }
                catch (Exception err)
                {
                    Misc.ExceptionMessageBox(err);
                    return GetNull();
                }
                finally
                {
                    _isloading = false;
                }
            };

            CurrentChanged += ERPDiffQueryPresent_CurrentChanged;
        }

        void ERPDiffQueryPresent_CurrentChanged(object sender, EventArgs e)
        {
            if (!_isloading)
            {
                // Turning the timer off and on again restarts its interval, so a burst of
                // selection changes gives one tick 500 ms after the last one.
                _tm.Enabled = false;
                _tm.Enabled = true;
            }
        }

        IEnumerable<ErpQtyDiff> GetFiltered()
        {
            Func<ErpQtyDiff, bool> exp;
            // Only indexes 1 to 4 choose a narrower filter; 0 and any other value keep all rows.
            switch (DiffTypeIndex)
            {
                case 1: exp = _errorTypeEMW; break;
                case 2: exp = _errorTypeELW; break;
                case 3: exp = _errorTypeWNR; break;
                case 4: exp = _errorTypeENR; break;
                default: exp = _errorTypeAll; break;
            }

            // Both filters are chained, so a row must pass the unposted filter and the
            // difference-type filter.
            return _items.Where(_ignorUnPostExp).Where(exp);
        }

        void _tm_Tick(object sender, EventArgs e)
        {
            RefreshLogs();
            // The timer is disabled after one tick, so each restart fetches the logs only once.
            _tm.Enabled = false;
        }

        void _srv_GetInvBatLogCompleted(object sender, GetErpQtyDiffLogCompletedEventArgs e)
        {
            // Sorts the logs with the newest checked_at first.
            View.bsLog.DataSource = e.Result.OrderByDescending(x => x.checked_at);
        }

        void MainList_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        void RefreshLogs()
        {
            if (Current == null) return;
            // inv_idSpecified must be true or the service proxy leaves inv_id out of the request.
            var param = new Smart.Data.WMS.ErpQtyDiffLogParam { inv_id = Current.inv_id, bat_code = Current.bat_code , inv_idSpecified = true};
            try
            {
                // Any exception is ignored, and bsLog then keeps its previous contents.
                View.bsLog.DataSource = _srv.GetErpQtyDiffLog(param);
            }
            catch (Exception)
            {
            }
        }
        
        protected override void OnRefreshed()
        {
            base.OnRefreshed();
            // ItemsCount is computed from MainList, so the view is told to reread it after every
            // refresh.
            OnPropertyChanged(() => ItemsCount);
        }

        //调用单据查询页面
        public void CallOutQueryForm()
        {
            if (View.bsLog.Current != null)
            {
                var log = View.bsLog.Current as ErpQtyDiffLog;
                if (log == null) return;
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("bill_id", log.bill_id);
                dic.Add("created_at", log.checked_at);
                // move_type_id 20–29 opens the outbound query and 10–19 the inbound query, passing
                // the bill id and the check time; any other value does nothing.
                if (log.move_type_id > 19 && log.move_type_id < 30)
                {
                    AppState.FormCallHost.CallByParam("WMS.Man.InvOutQueryView", string.Empty, dic, View);
                }
                else
                    if (log.move_type_id > 9 && log.move_type_id < 20)
                    {
                        AppState.FormCallHost.CallByParam("WMS.Man.InvInQueryView", string.Empty, dic, View);
                    } 
            }
        }

        /// <summary>
        /// Counts MainList each time it is read.
        /// </summary>
        public string ItemsCount { get { return string.Format("条数：{0}", MainList.Count()); } }

        public IEnumerable<ErpQtyDiff> Data { get { return MainList; } }

        public bool IsIgnorUnPost { get { return _ignorUnPostExp == _ignorUnPost; } set 
        {
            // Returns early when the value is unchanged, so the list is not reassigned.
            if (value == (_ignorUnPostExp == _ignorUnPost)) return;

            if (value) _ignorUnPostExp = _ignorUnPost;
            else _ignorUnPostExp = _passUnPost;
            AssignItems(GetFiltered());
        } }
        
        void RefreshLocal()
        {
            AssignItems(GetFiltered());
        }
        public int DiffTypeIndex
        {
            get { return _diffTypeIndex; }
            set
            {
                if (_diffTypeIndex == value) return;
                _diffTypeIndex = value;
                try
                {
                    // ToList makes the filtering run inside the try; a failure is only written to
                    // the console and the list stays as it was.
                    var errs = (from c in GetFiltered() select c).ToList();
                    AssignItems(errs);
                }
                catch (Exception err)
                {
                    Console.WriteLine(err);
                }
            }
        }

        //type 0:WNR 1:EMW
        public void FromERP(int type)
        {
            List<ErpQtyDiff> errs;
            // Type 0 takes the rows that have no WMS record, and any other value takes the rows
            // where ERP is above WMS; the type goes to the service as a string.
            if (type == 0) 
                errs = _items.Where(_errorTypeWNR).ToList();
            else 
                errs = _items.Where(_errorTypeEMW).ToList();

            if (errs.Count == 0) { Misc.ErrrorMessageBox("不存在需要从ERP同步的数据"); return; }
            if (!Misc.ComfirmMessage(string.Format("确定从ERP同步数据？{0}将WMS中{1}商品批号生成上架单，完成匹配 ", Environment.NewLine, type == 0 ? "不存在的" : "库存少于ERP的"))) return;
            var EBS = new EBS { created_by = AppContext.Instans.CurrentUser.id, created_bySpecified = true, oid = Query.oid, oidSpecified = true };
            // Each item's quantity is the ERP minus WMS shortfall; for example erp 8 and wms 3
            // give 5.
            EBS.Items = errs.Select(x => new EBSItem { inv_id = x.inv_id, bat_code = x.bat_code, qty = x.erp_qty - x.wms_qty, inv_idSpecified = true, qtySpecified = true }).ToArray();
            try
            {
                AppContext.Instans.Call(x => x.CreateBillFromErp(EBS, type.ToString()));
                Misc.InfoMessageBox("从ERP同步数据！请按要求完成上架作业");
            }
            catch (Exception err)
            {
                Misc.ExceptionMessageBox(err);
            }
        }

        public void ToERP()
        {
            // This is true when any ELW, EMW or ENR row exists in the unfiltered cache; when none
            // exists the method returns without any message.
            if (!(!_items.Any(_errorTypeELW) && !_items.Any(_errorTypeEMW)) || _items.Any(_errorTypeENR))
            {
                try
                {
                    string remark = InputTextMessageBox.ShowDialog("备注原因");
                    // The request carries only the user, the organisation and the entered remark,
                    // with no items.
                    var EBS = new EBS { created_by = AppContext.Instans.CurrentUser.id, created_bySpecified = true, note = remark, oidSpecified = true, oid = Query.oid };
                    try
                    {
                        AppContext.Instans.Call(x => x.CreateBillFromWMS(EBS));
                        Misc.InfoMessageBox("生成单据成功，请等待数据交换完成后，在ERP中查看报损或报溢单");
                    }
                    catch (Exception err)
                    {
                        Misc.ExceptionMessageBox(err);
                    }
                }
                catch (Exception err)
                {
                    Misc.ExceptionMessageBox(err);
                }
            }
        }

        public void SeatToERP()
        {
            if (!Misc.ComfirmMessage("将WMS仓位信息会写ERP?")) return;
            try
            {
                // Sends the query's organisation id with the flag true.
                AppContext.Instans.Call(x => x.CopySeatToERP(Query.oid,true));
                Misc.InfoMessageBox("仓位信息回写成功");
            }
            catch (Exception err)
            {
                Misc.ExceptionMessageBox(err);
            }
        }

        /// <summary>
        /// Exposes the shared owner control so the view can bind to it.
        /// </summary>
        public OwnerControl OwnerControl { get { return AppState.Owner; } }

        public bool IsOwnerSelectable { get { return AppState.Owner.IsEnabled; } }

    }
}
