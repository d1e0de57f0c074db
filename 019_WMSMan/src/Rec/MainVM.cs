/*
 * Shows receiving orders and their lines in a WinForms view-model. It loads orders for the current
 * query, tracks the selected order and item, and runs receive, void and correction actions through
 * the service reached via AppContext.Instans.Call. Selecting an order or item does not query at
 * once: it arms a 300 ms one-shot timer, so the item list and trace list load only after selection
 * settles. Saves go through SaveOrder, and a confirmed result replaces _order with a clone of what
 * the service returned. Command availability is worked out from OrderEdit's IsLoaded, IsChanged
 * and Model state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Calmerio.Win;
using Calmerio.Win.BaseVM;
using Calmerio.Win.BaseVM.Command;
using BaseViewModel;
using System.Windows.Forms;
using WindowsFormsToolkit.CommandManager;
using Smart.Data.WMS;
using Calmerio.Helper;
using Calmerio.Model;
using System.Diagnostics;
using Calmerio.Win.Helper;
using Calmerio.Tools.ViewModel.Commands;
using WMS.Man.Rec.Rec.Main;
using WMS.Man.Rec.Rec.Item;

namespace WMS.Man.Rec
{
    public class MainVM : BaseVM, IGetReportParamSources
    {
        MainCommands _MainCommands;

        private OrderEdit _orderEdit;

        public MainVM()
        {
            // The query is created before its callback is attached, so a query change reloads
            // orders only while CmdRefresh's condition (not editing) holds.
            Query = new OrderQueryVM();
            Query.ParamChanged = () =>
            {
                if (CmdRefresh.Enabled)
                    CmdRefresh.Execute();
            };
            _itemVM = new RecItemVM(this);
            InitLists();
            // Both timers start disabled and are armed only by ChangeOrder and ChangeRecItem; each
            // tick handler stops its own timer, so each arming gives at most one load.
            _itemsRefreshTm = new Timer() { Interval = 300, Enabled = false };
            _itemsStatusRefreshTm = new Timer() { Interval = 300, Enabled = false };
            _itemsRefreshTm.Tick += new EventHandler(_itemsRefreshTm_Tick);
            _itemsStatusRefreshTm.Tick += new EventHandler(_itemsStatusRefreshTm_Tick);
            // OrderEdit gets a lambda instead of a value, so it always reads whatever _order holds
            // at call time, including clones set later by BackendOrderChanged.
            OrderEdit = new OrderEdit(() => _order);
            BillStatus = new BillStatus();

            _MainCommands = new Rec.Main.MainCommands(this);
        }
        public override void ChangeCurrent(object o)
        {
        }
        public BillStatus BillStatus { get; private set; }

        public Action OnWriteDirtyData { get; set; }

        public OrderEdit OrderEdit
        {
            get { return _orderEdit; }
            set { _orderEdit = value; }
        }

        public DataGridView GetGridView()
        {
            return View.dgvOrders;
        }

        #region 从表头表身相关
        /// <summary>
        /// Runs once per arming: a failed load is reported in a message box, and the timer is still
        /// stopped afterwards.
        /// </summary>
        private void _itemsRefreshTm_Tick(object sender, EventArgs e)
        {
            try
            {
                RefreshRecItems();
            }
            catch (Exception error)
            {
                Misc.ExceptionMessageBox(error);
            }
            _itemsRefreshTm.Stop();
            _itemsRefreshTm.Enabled = false;
        }

        private void InitLists()
        {
            Orders = new SortableBindingList<RecOrder>();
            RecItems = new SortableBindingList<RecRecItem>();
            TraceItems = new SortableBindingList<RecOrderTraceItem>();
        }

        public OrderQueryVM Query { get; set; }

        /// <summary>
        /// Lazy iterator: nothing runs until the caller enumerates. Only an order with status_id 2
        /// is yielded, after the current RecItems are attached to it; any other status yields an
        /// empty sequence.
        /// </summary>
        public IEnumerable<RecOrder> PrintOrder()
        {
            if (_order != null && _order.status_id == 2)
            {
                _order.SetRecItems(RecItems);
                yield return _order;
            }
        }

        public string PrintReportName()
        {
            return _order == null ? string.Empty : _order.bill_type_name;
        }

        public SortableBindingList<RecOrder> Orders { get; set; }
        public SortableBindingList<RecRecItem> RecItems { get; set; }

        /// <summary>
        /// Replaces the list contents rather than the list instance, so bindings to Orders stay
        /// attached.
        /// </summary>
        public void RefreshOrders()
        {
            var query = AppContext.Instans.Call(x => x.GetRecOrders(Query.Param));
            Orders.Clear();
            foreach (var item in query)
            {
                Orders.Add(item);
            }
        }

        /// <summary>
        /// Clearing comes before the null check, so with no order the item list is left empty.
        /// Items are fetched by order id (mid) with IsLeft true and added in ascending sort order.
        /// </summary>
        public void RefreshRecItems()
        {
            RecItems.Clear();
            if (_order == null)
                return;

            var p = new RecCheckItemQuery();
            p.mid = _order.id;
            p.IsLeft = true;

            var query = AppContext.Instans.Call(x => x.GetRecRecItems(p));
            foreach (var item in query.OrderBy(x => x.sort))
            {
                RecItems.Add(item);
            }
        }

        public bool IsCCEnabled
        {
            get { return _order != null && _order.IsCC; }
        }

        RecRecItem _recItem = null;
        /// <summary>
        /// The status timer is disabled first, which cancels any pending trace load even when the
        /// same item is passed again and the method returns early. A null item, or one with no
        /// rec_checked_qty, leaves TraceItems empty and the timer off; otherwise the timer is
        /// re-armed, so a trace load happens 300 ms after the last selection.
        /// </summary>
        public void ChangeRecItem(RecRecItem p)
        {
            _itemsStatusRefreshTm.Enabled = false;

            if (_recItem == p)
                return;

            _recItem = p;
            TraceItems.Clear();

            if (p == null)
                return;
            if (!p.rec_checked_qty.HasValue)
                return;

            if (_recItem != null)
            {
                _itemsStatusRefreshTm.Enabled = true;
            }
        }

        public SortableBindingList<RecOrderTraceItem> TraceItems { get; set; }

        private void _itemsStatusRefreshTm_Tick(object sender, EventArgs e)
        {
            try
            {
                RefreshOrderItemStatus();
            }
            catch (Exception error)
            {
                Misc.ExceptionMessageBox(error);
            }
            _itemsStatusRefreshTm.Stop();
            _itemsStatusRefreshTm.Enabled = false;
        }

        /// <summary>
        /// Trace rows are looked up by the item's rec_id with IsLeft false, the opposite flag to
        /// RefreshRecItems, and are listed in ascending id order.
        /// </summary>
        public void RefreshOrderItemStatus()
        {
            TraceItems.Clear();
            if (_recItem == null)
                return;

            var query = AppContext.Instans.Call(x => x.GetOrderTraceItems(
                        new RecCheckItemQuery { rec_id = _recItem.rec_id, IsLeft = false }));
            foreach (var item in query.OrderBy(x => x.id))
            {
                TraceItems.Add(item);
            }
        }
        #endregion

        #region 从表身表头相关

        public RecOrder Order
        {
            get { return _order; }
        }
        /// <summary>
        /// 后台服务刷新
        /// </summary>
        /// <param name="p"></param>
        public void BackendOrderChanged(RecOrder p)
        {
            // A clone is stored instead of the passed object, and force is true, so the change
            // path runs even when the incoming order compares equal to the current one.
            _order = p.Clone() as RecOrder;
            ChangeOrder(_order, true);
        }

        public RecOrder _order = null;
        private void OrderChanged()
        {
            OnPropertyChanged(() => OrderEdit);
            OnPropertyChanged(() => Order);
            OnPropertyChanged(() => OrderReadOnly);
            OnPropertyChanged(() => OrderGridEnabled);
        }


        public void ChangeOrder(RecOrder p)
        {
            ChangeOrder(p, false);
        }

        /// <summary>
        /// Both overloads route here; force is true after a backend refresh so a cloned order
        /// replaces _order even when it compares equal. When the order changes, any pending item
        /// load is cancelled and re-armed only for a non-null order, so rapid row changes load items
        /// at most once per 300 ms pause.
        /// </summary>
        public void ChangeOrder(RecOrder p, bool force)
        {
            if (force || !(_order == p))
            {
                // Disabling before re-enabling restarts the 300 ms countdown, so only the last of
                // several quick order changes loads items.
                _itemsRefreshTm.Enabled = false;
                _order = p as RecOrder;
            }
            else return;

            OrderChanged();

            // The cast to object makes this a plain null check; with no order, items are cleared
            // now instead of waiting for a timer tick.
            if (_order != (object)null)
            {
                _itemsRefreshTm.Enabled = true;
            }
            else
            {
                RecItems.Clear();
            }
        }

        public bool OrderReadOnly
        {
            get { return !IsEditable(); }
        }

        /// <summary>
        /// Editable means the edit model is loaded and the order status is between 0 and 2
        /// inclusive; for example, status -1 makes OrderReadOnly true.
        /// </summary>
        private bool IsEditable()
        {
            return this.OrderEdit.IsLoaded && _order.status_id >= 0 && _order.status_id <= 2;
        }

        public bool OrderGridEnabled
        {
            get { return !OrderEditing; }
        }


        /// <summary>
        /// Correction is allowed only for a loaded, unchanged order whose move type is in its
        /// owner's configured RecModifyMoveTypeList, whose receiving is finished (rec_status_id 2)
        /// and whose check is not finished (check_status_id other than 2).
        /// </summary>
        private bool IsCanModifyRec()
        {
            if (!OrderEdit.IsLoaded) return false;
            if (OrderEdit.IsChanged) return false;
            if (!AppContext.Instans.Configs.GetOConfig(Order.oid).Rec.RecModifyMoveTypeList.Contains(Order.move_type_id)) return false;

            if (OrderEdit.Model.check_status_id == 2) return false;

            return OrderEdit.Model.rec_status_id == 2;
        }

        /// <summary>
        /// Receive, end and void need a loaded, unchanged order whose rec_status_id is neither 2
        /// nor negative, so an order ended (2) or voided (-1) by SaveRec disables all three. For
        /// cross-check orders, the owner's config can also require IsCCInputed.
        /// </summary>
        private bool IsCanExecRec()
        {
            if (!OrderEdit.IsLoaded) return false;
            if (OrderEdit.IsChanged) return false;

            if (OrderEdit.Model.rec_status_id == 2
                || OrderEdit.Model.rec_status_id < 0)
                return false;

            if (OrderEdit.Model.IsCC && AppContext.Instans.Configs.GetOConfig(OrderEdit.Model.oid).Rec.IsCCCheckInputed)
            {
                if(!OrderEdit.Model.IsCCInputed)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Each property read builds a new command object. OnWriteDirtyData is invoked without a
        /// null check, so it must be assigned before this command or CmdSave runs.
        /// </summary>
        public ICommand CmdCancelEdit
        {
            get
            {
                return new ActionCommand("取消", () => OrderEditing, () =>
                {
                    OnWriteDirtyData();
                    OrderEdit.CancelEdit();
                    OnPropertyChanged(() => OrderEdit);
                });
            }
        }

        public ICommand CmdSave
        {
            get
            {
                return new ActionCommand("保存", () => OrderEditing && !OrderEdit.HasError, () =>
                {
                    OnWriteDirtyData();
                    // HasError is checked again because OnWriteDirtyData can change the edit state
                    // after the command's condition was evaluated.
                    if (OrderEdit.HasError) return;

                    try
                    {
                        SaveOrder(new RecOrderSave
                        {
                            Obj = _order,
                            SaveType = RecOrderSaveType.Normal,
                            IsRetry = false,
                        });
                        OrderEdit.EndEdit();
                    }
                    catch (Exception error)
                    {
                        Misc.ExceptionMessageBox(error);
                    }
                });
            }
        }

        /// <summary>
        /// SaveResultTool.Check inspects the result before anything else. Only a Yes confirmation
        /// replaces the current order, and the result is returned either way so SaveRec can decide
        /// whether to retry.
        /// </summary>
        public RecOrderSave SaveOrder(RecOrderSave ros)
        {
            var confirm = AppContext.Instans.Call(x => x.SaveRecOrder(ros));
            SaveResultTool.Check(confirm);

            if (confirm.ConfirmType == ConfirmResultType.Yes)
                BackendOrderChanged(confirm.Obj);
            return confirm;
        }
        
        /// <summary>
        /// rec_status_id is set inside BeginEdit so that it can be rolled back. When the result is
        /// not Yes, the edit is cancelled and, if the service asks for a retry, the same save is
        /// repeated with isRetry true. On Yes, _order already refers to the clone set by SaveOrder
        /// when EndEdit runs. The message reads 收货 for status 2 and 作废 for any other status. An
        /// open item dialog is then closed.
        /// </summary>
        public void SaveRec(bool isRetry, RecOrderSaveType st, int status_id)
        {
            _order.BeginEdit();
            _order.rec_status_id = status_id;
            try
            {
                var confirm = SaveOrder(new RecOrderSave
                {
                    Obj = _order,
                    SaveType = st,
                    IsRetry = isRetry,
                });

                if (confirm.ConfirmType != ConfirmResultType.Yes)
                {
                    _order.CancelEdit();
                    if (confirm.IsRetry)
                    {
                        SaveRec(true, st, status_id);
                    }                    
                }
                else
                {
                    _order.EndEdit();
                    Misc.InfoMessageBox(string.Format("客商：{0}订单号{1}{2}完成",
                        _order.partner_name, _order.code, status_id == 2 ? "收货" : "作废"));
                    if (EditForm != null)
                    {
                        EditForm.Close();
                    }
                }
            }
            catch (Exception e)
            {
                // The edit is rolled back before the exception is rethrown to the command, which
                // shows it in a message box.
                _order.CancelEdit();
                throw e;
            }
        }

        public void SaveRecEnd()
        {
            // Status 2 marks receiving as finished; SaveRecCancel passes -1, which makes
            // rec_status_id negative and disables IsCanExecRec afterwards.
            SaveRec(false, RecOrderSaveType.Normal, 2);
        }

        public void SaveRecCancel()
        {
            SaveRec(false, RecOrderSaveType.Normal, -1);
        }

        bool _orderEditable = false;
        /// <summary>
        /// Reading this property has a side effect: when the edited state flips, it records the new
        /// state and raises OrderGridEnabled. Since OrderGridEnabled reads this property, the grid
        /// is disabled while unsaved edits exist.
        /// </summary>
        public bool OrderEditing
        {
            get
            {
                var isEditing = OrderEdit.IsLoaded && OrderEdit.IsChanged;
                if (_orderEditable != isEditing)
                {
                    _orderEditable = isEditing;
                    OnPropertyChanged(() => OrderGridEnabled);
                }

                return isEditing;
            }
        }

        public ICommand CmdRefresh
        {
            get
            {
                return new ActionCommand("刷新", () => !OrderEditing, () =>
                {
                    RefreshOrders();
                });
            }
        }

        public ICommand CmdSaveRecEnd
        {
            get
            {
                return new ActionCommand("结束", () => IsCanExecRec(), () =>
                {
                    try
                    {
                        if (Misc.ComfirmMessage("确认手工结束收货"))
                        {
                            SaveRecEnd();
                        }
                    }
                    catch (Exception ex)
                    {
                        Misc.ExceptionMessageBox(ex);
                    }
                });
            }
        }
        public ICommand CmdSaveRecCancel
        {
            get
            {
                return new ActionCommand("作废", () => IsCanExecRec(), () =>
                {
                    try
                    {
                        if (Misc.ComfirmMessage("确认手工作废订单？"))
                        {
                            SaveRecCancel();
                        }
                    }
                    catch (Exception ex)
                    {
                        Misc.ExceptionMessageBox(ex);
                    }
                });
            }
        }

        public ICommand CmdExecRec
        {
            get
            {
                // The string cache is initialised before the dialog opens. EditForm is set only
                // while the modal dialog is shown, so SaveRec can close it after a successful
                // save; the item view-model is reset once the dialog returns.
                return new ActionCommand("收货", () => IsCanExecRec(), () =>
                {
                    AppContext.Instans.Codes.InitStrExCache();
                    using (var f = new RecItemView())
                    {
                        ItemVM.SetIsModify(false);
                        f.DataBind(this);
                        f.SetOID(Order.oid);
                        OnPropertyChanged(() => ItemVM);
                        OnPropertyChanged(() => Order);
                        EditForm = f;
                        f.ShowDialog();
                        EditForm = null;
                        _itemVM.ResetItem();
                    }
                });
            }
        }
        #endregion
        
        #region 纠错
        public ICommand CmdModifyRec
        {
            get
            {
                // Same dialog flow as CmdExecRec, except that the item view-model is put into
                // modify mode before binding.
                return new ActionCommand("纠错", () => IsCanModifyRec(), () =>
                {
                    AppContext.Instans.Codes.InitStrExCache();
                    using (var f = new RecItemView())
                    {
                        ItemVM.SetIsModify(true);
                        f.DataBind(this);
                        f.SetOID(Order.oid);
                        OnPropertyChanged(() => ItemVM);
                        OnPropertyChanged(() => Order);
                        EditForm = f;
                        f.ShowDialog();
                        EditForm = null;
                        _itemVM.ResetItem();
                    }
                });
            }
        }

        public void NotifyTest()
        {
            OnPropertyChanged(() => Test);
        }

        public String Test
        {
            get
            {
                return "test--mainvm";
            }
        }
        #endregion

        private RecItemVM _itemVM;
        public RecItemVM ItemVM { get { return _itemVM; } }

        public override void RefreshItems()
        {
        }

        public FrmMain View { get; set; }

        RecItemView EditForm = null;

        protected override AbstractCommands CreateCommands()
        {
            return _MainCommands;
        }

        /// <summary>
        /// Supplies a single report source named OrderM bound to the order grid's binding source;
        /// its query casts each row to RecOrder, and printing calls back into UpdatePrintTimes.
        /// </summary>
        public IEnumerable<CustReportDataSource> GetReportDataSources()
        {
            yield return new CustReportDataSource
            {
                Name = "OrderM",
                BindingSource = View.bsRecOrders,
                GetQuery = x => x.Cast<RecOrder>().AsQueryable(),
                UpdatePrintTimes = UpdatePrintTimes
            };
        }

        /// <summary>
        /// Works on the binding source's current row rather than on _order. The service's returned
        /// count is written to print_times, and EndEdit is then called on that row.
        /// </summary>
        private void UpdatePrintTimes()
        {
            var order = View.bsRecOrders.Current as RecOrder;
            AppContext.Instans.Call(s =>
            {
                var pt = s.UpdatePrintTime(new PrintTimesContext
                {
                    id = order.id,
                    Raise = PrintRaiseType.Main,
                    Type = PrintDocType.ReceiveComplete,
                });
                order.print_times = pt.Times;
                order.EndEdit();
                return pt;
            });
        }
        #region Timers
        Timer _itemsRefreshTm;
        Timer _itemsStatusRefreshTm;
        #endregion
        public string Name
        {
            get { return "来货验收"; }
        }
        /// <summary>
        /// 样例
        /// </summary>
        /// <param name="i"></param>
        public void ShowUrl(int i)
        {
            if (_order == null)
                return;
            switch (i)
            {
                case 1:
                    ShowUrl(_order.sampl_url);
                    break;
                case 2:
                    ShowUrl(_order.sampl_url1);
                    break;
            }
        }
        /// <summary>
        /// The URL is passed unchanged as the argument of a new browser process; a failure to start
        /// it is shown as an error message instead of being thrown.
        /// </summary>
        private void ShowUrl(string url)
        {
            try
            {
                Process p = new Process();
                string strUrl = url;
                p.StartInfo.FileName = "iexplore.exe";
                p.StartInfo.Arguments = strUrl;
                p.Start();
            }
            catch (Exception ex)
            {
                Misc.ErrrorMessageBox("显示样例失败:" + ex.Message);
            }
        }

    }
}
