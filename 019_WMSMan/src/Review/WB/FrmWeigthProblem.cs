/*
 * Turns selected B2C orders into printed waybills. Print or CreateWB sends the orders that still
 * lack a waybill to the web service as a B2CPrintParam and tracks it in _ops until the result
 * arrives. AfterCreateWB merges the returned orders into _orders and lets the user retry failures
 * in a dialog. It then groups the ready orders by printer and gateway and hands each group to the
 * print provider for that gateway. Provider callbacks update PrintTimes and errors and report
 * successes to the service, and AfterPrinterOrder tells subscribers which orders were handled.
 */
using Smart.Data;
using Smart.Data.WMS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WMS.Man.Review.WB
{
    /// <summary>
    /// Receives the orders that one print pass or error pass has just handled.
    /// </summary>
    public delegate void AfterPrintOrderHandler(IEnumerable<B2COrder> items);
    public class WBService
    {
        private Service _wbs;
        /// <summary>
        /// Working set of orders for the current print run; error_type 0 means no error, and -100
        /// marks an order left out of later retries.
        /// </summary>
        private List<B2COrder> _orders;
        /// <summary>
        /// Requests sent to the service and not yet answered; CreateWB skips any order already
        /// listed here.
        /// </summary>
        private List<B2CPrintParam> _ops;
        /// <summary>
        /// Print providers keyed by the value GetGatWayMapping returns, so several gateway types
        /// can share one provider.
        /// </summary>
        private Dictionary<int, GalriLix.BaseWBPrintProvider> _pps;
        private Print.WaitForm _wf;
        public event AfterPrintOrderHandler AfterPrinterOrder;
        public WBService()
        {
            _wbs = WSHelper.Create<Service>();
            // Subscribed before any call is made, so asynchronous results always reach
            // AfterCreateWB.
            _wbs.GetB2CPrintDataCompleted += _wbs_GetB2CPrintDataCompleted;
            _orders = new List<B2COrder>(); ;
            _ops = new List<B2CPrintParam>();
            _pps = new Dictionary<int, GalriLix.BaseWBPrintProvider>() ;
            InitPPS();
            _wf = new Print.WaitForm();
        }
        private void InitPPS()
        {
            if (AppContext.Instans.Codes.Owners == null) return;
            // An owner whose Config is not an OwnerConfig becomes null here. Distinct leaves one
            // key per provider, so two gateway types mapped to the same key create only one
            // provider.
            var gws = AppContext.Instans.Codes.Owners.Select(x => x.Config as Calmerio.WMS.Config.OwnerConfig)
                .SelectMany(x => x.WayBill.GatWays).Select(x => GetGatWayMapping(x.GWType.GetHashCode())).Distinct();
            foreach (var item in gws)
            {
                var provider = GalriLix.BaseWBPrintProvider.CreatePrintProvider(item);
                if (provider != null)
                {
                    provider.AfterPrint += AfterPrinterFeedBack;
                    this._pps.Add(item, provider);
                }
            }
        }
        /// <summary>
        /// Receives the gateway enum's underlying value and returns the provider key. For example,
        /// 3 and 5 both return 3, and 4 and 6 both return 4.
        /// </summary>
        private int GetGatWayMapping(int i)
        {
            switch (i)
            {
                case 1://易达云
                    return 1;
                case 2://大头鱼云
                    return 2;
                case 3://大头鱼本地
                case 5://易达本地
                    return 3;
                case 4://百世回单
                case 6://中进回单
                    return 4;
                case 7://京东VIP
                    return 7;
                case 0://默认填充打印
                    return 0;
                // Any value not listed falls back to provider 1.
                default:
                    return 1;
            }
        }
        /// <summary>
        /// Called by a provider after it prints a pack; p.Items are matched to _orders by id.
        /// </summary>
        private void AfterPrinterFeedBack(GalriLix.BaseWBPrintProvider srv, GalriLix.PrintDataPack p)
        {
            Console.WriteLine("AfterPrinterFeedBack");
            // This query is deferred, so each later use reruns the join against the current
            // _orders.
            var fordata = from a in p.Items
                          join b in _orders
                          on a.id equals b.id
                          select new { a, b };
            foreach (var item in fordata)
            {
                if (item.a.error_type == 0)
                {
                    item.b.PrintTimes += 1;
                }
                else
                {
                    item.b.error_type = item.a.error_type;
                    item.b.error = item.a.error;
                }
            }
            // Only successful ids are sent back to the service as print-count updates; the call is
            // fire-and-forget.
            var succItems = p.Items.Where(x => x.error_type == 0).Select(x => x.id).ToArray();
            if (succItems.Count() > 0)
            {
                _wbs.UpdateB2CWBPrintCountAsync(succItems);
            }
            // The message lists every matched order that carries an error, including errors it
            // held before this pack.
            if (IsHasPrintError(fordata.Select(x => x.b)))
            {
                var sb = new System.Text.StringBuilder();
                var b2c = fordata.Select(x => x.b).Where(x => x.error_type != 0).ToList();
                sb.AppendLine("以下面单已经生成成功，但是打印控件未能成功打印，请重新单个打印");
                foreach (var item in b2c)
                {
                    sb.AppendLine($"面单：{item.wb_id}, 错误：{item.error}");
                }
                Calmerio.Helper.Misc.InfoMessageBox(sb.ToString());                
            }
            // Raised after every feedback, whether or not anything failed.
            AfterPrinterOrder?.Invoke(fordata.Select(x => x.b));
        }

        private void SendToPrinter()//发送到打印控件
        {
            // Only orders that have a waybill, no error and have not been printed yet are sent, so
            // orders already printed in this run are not sent twice.
            var group = _orders.Where(x => x.error_type == 0 && !string.IsNullOrEmpty(x.wb_id)&&x.PrintTimes == 0);
            SendToPrinter(group);           
            // Orders that failed are not printed, but they are still marked as handled and
            // announced to subscribers.
            SendErrors();
        }
        private void SendErrors()
        {
            var group = _orders.Where(x => x.error_type != 0&&x.PrintTimes == 0).ToList();
            if(group.Count > 0)
            SendErrors(group);
        }
        /// <summary>
        /// Raises PrintTimes so a later SendErrors pass does not report the same orders again.
        /// </summary>
        private void SendErrors(IEnumerable<B2COrder> items)
        {
            foreach (var item in items)
            {
                item.PrintTimes += 1;
            }
            AfterPrinterOrder?.Invoke(items);
        }
        /// <summary>
        /// 更新VIP的打印参数值，从print_data转到print_data、note_template
        /// </summary>
        private void UpdateB2COrderForVIP(IEnumerable<B2COrder> items)
        {
            // Print data that contains the separator is split in two. "A$CALMERIO$B" becomes
            // print_data "A" and note_template "B". Orders without the separator are left
            // unchanged.
            foreach (var item in items)
            {
                if (!item.print_data.Contains("$CALMERIO$")) continue;
                var p = item.print_data.Split(new string[] { "$CALMERIO$" }, StringSplitOptions.RemoveEmptyEntries);
                item.print_data = p[0];
                item.note_template = p[1];
            }
        }
        private void SendToPrinter(IEnumerable<B2COrder> items)//发送到打印控件
        {
            UpdateB2COrderForVIP(items);
            // Each printer and gateway pair becomes its own pack or set of packs.
            var group = items.GroupBy(x => new { x.printer_name, x.PrintGatWay }).ToList();
            foreach (var item in group)
            {
                // Gateways that share a provider are printed as that provider's gateway.
                var gw_type = GetGatWayMapping(item.Key.PrintGatWay.GetHashCode());
                // Orders on this provider are split again by full_wp_code, because each pack takes
                // its template and sender from one waybill point.
                if (gw_type == Calmerio.WMS.Config.GWType.BaiShi1.GetHashCode())
                {
                    var isgroup = item.GroupBy(x => x.full_wp_code);
                    foreach (var item1 in isgroup)
                    {
                        SendToPrinter(gw_type, item.Key.printer_name, item1, item1.Key, string.Empty, string.Empty);
                    }
                }
                else if (item.Key.PrintGatWay == Calmerio.WMS.Config.GWType.JD_VIP)
                {
                    // JD_VIP orders are split by store and note template, and both travel with the
                    // pack.
                    var isgroup = item.GroupBy(x => new { x.store_code, x.note_template });
                    foreach (var item1 in isgroup)
                    {
                        SendToPrinter(gw_type, item.Key.printer_name, item1, string.Empty, item1.Key.store_code, item1.Key.note_template);
                    }
                }
                else
                    SendToPrinter(gw_type, item.Key.printer_name, item, string.Empty, string.Empty, string.Empty);
            }
        }
        
        /// <summary>
        /// Builds one PrintDataPack from a non-empty group. Each pack gets a fresh TaskId, and each
        /// item keeps a reference to its order so feedback can find it.
        /// </summary>
        private void SendToPrinter(int gw_type, string Printer, IEnumerable<B2COrder> items, string wp_code, string store_code, string template)
        {

            var p = new GalriLix.PrintDataPack()
            {
                Printer = Printer,
                store_code = store_code,
                TaskId = Guid.NewGuid().ToString(),
                Items = items.Select(x => new GalriLix.PrintData()
                {
                    wb_id = x.wb_id,
                    id = x.id,
                    note = x.note,
                    note_template = x.note_template,
                    print_data = x.print_data,
                    order_id = x.order_id,
                    order = x,
                }).ToList()
            };
            // The sender address comes from the first order. This is only done for waybill-point
            // or store groups, where every order shares that key.
            if (!string.IsNullOrEmpty(wp_code) || !string.IsNullOrEmpty(store_code))
            {
                var f = items.FirstOrDefault();
                p.SenderAddr = new GalriLix.Address()
                {
                    Name = f.SenderAddr.Name,
                    FullAddress = f.SenderAddr.FullAddress(),
                    Mobile = f.SenderAddr.Mobile,
                    Tel = f.SenderAddr.Tel
                };
                if (!string.IsNullOrEmpty(wp_code))
                {
                    // For waybill-point groups the template comes from the order, filled in by
                    // UpdateLocalWP; for store groups it is the group's note_template.
                    p.Template = f.template;                  
                }else
                {
                    p.Template = template;                    
                }
            }

            if (_pps.TryGetValue(gw_type, out GalriLix.BaseWBPrintProvider proder))
            {
                try
                {
                    Console.WriteLine("发送到打印控件" + proder.GetType().Name);
                    proder.Print(p);

                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
            {
                // A gateway with no provider stops the whole print pass, so the remaining groups
                // are not sent.
                throw new Exception($"系统配置问题，打印面单发生错误，未找到id为{gw_type}的面单打印提供器");
            }
        }
        private void _wbs_GetB2CPrintDataCompleted(object sender, GetB2CPrintDataCompletedEventArgs e)
        {
            // Closes the wait form before either outcome is handled.
            if (_wf.Visible) _wf.Close();
            if (e.Error != null)
            {
                // On failure the request is dropped from _ops, so its orders can be requested
                // again at once.
                _ops.Remove(e.UserState as B2CPrintParam);
                Calmerio.Helper.Misc.ExceptionMessageBox(e.Error);
                return;
            }
            AfterCreateWB(e.Result);
        }
        /// <summary>
        /// Shared by the dev path, which calls the service synchronously, and the asynchronous
        /// completion.
        /// </summary>
        private void AfterCreateWB(B2CPrintParam p)
        {
            // A result with a ptask_id can hold orders that are not yet in _orders, so it needs
            // the merge that also adds new orders.
            if (string.IsNullOrEmpty(p.ptask_id)) UpdateLocal(p);
            else UpdateLocalPTask(p);
            // Only errors other than -100 open the dialog; orders marked -100 in an earlier retry
            // do not trigger it again.
            if (IsHasError())
            {
                if (PopErrors())
                {
                    // When the user retries, positive errors are cleared so CreateWB asks for them
                    // again. Errors of -1 become -100, so they are left out of the retry and out
                    // of later error checks.
                    _orders.ForEach(x => {
                        if (x.error_type > 0)
                        {
                            x.error = string.Empty;
                            x.error_type = 0;
                        }
                        else
                        {
                            // Other negative errors keep their value, stay out of the retry and
                            // can open the dialog again.
                            if(x.error_type == -1)
                            {
                                x.error_type = -100;
                            }
                        }
                    });
                    // This starts another request. Orders that already have waybills are printed
                    // when that request completes, not now.
                    CreateWB();
                }
                else
                {
                    SendToPrinter();
                }
            }
            else SendToPrinter();
        }
        private bool IsHasPrintError(IEnumerable<B2COrder> items)
        {
            if (!items.Any(x=>x.error_type != 0)) return false;
            return true;
        }
        /// <summary>
        /// Used to decide whether to show the retry dialog. -100 is ignored here, unlike in
        /// IsHasPrintError.
        /// </summary>
        private bool IsHasError()
        {
            if (!_orders.Any(x => x.error_type != 0&&x.error_type != -100)) return false;
            return true;
        }
        private bool PopErrors()
        {
            using (var f = new GetWBError())
            {
                // The dialog's return value decides between retrying and printing what succeeded.
                return f.Show(_orders.Where(x => x.error_type != 0 && x.error_type != -100));
            }
        }
        private bool PopErrors(IEnumerable<B2COrder> items)
        {
            using (var f = new GetWBError())
            {
                return f.Show(items);
            }
        }
        /// <summary>
        /// Refreshes each order from its owner's configuration: the waybill-point ids of its source
        /// gateway, plus the sender, template and store code of its full waybill point.
        /// </summary>
        private void UpdateLocalWP()
        {
            foreach (var item in _orders)
            {
                var config = AppContext.Instans.Configs.GetOConfig(item.oid);
                var gw = config.WayBill.GatWays.Where(x => x.Id == item.source).FirstOrDefault();
                if (gw != null)
                {
                    // The list is replaced only when the source gateway exists; otherwise the old
                    // list is kept.
                    item.WPS.Clear();
                    foreach (var wp in gw.WPs)
                    {
                        item.WPS.Add(wp.Id);
                    }
                }
                // An order whose full_wp_code matches no waybill point keeps its previous sender
                // and template.
                var items = from a in new[] { item }
                            join d in config.WayBill.GatWays.SelectMany(x => x.GetFullWP())
                            on a.full_wp_code equals d.Id
                            select new { a, d };
                foreach (var uitem in items)
                {
                    uitem.a.SenderAddr = config.WayBill.GetAddress(uitem.d.WP.AddressID);
                    uitem.a.template = uitem.d.WP.TemplateSize;
                    if (uitem.d.GW.GWType == Calmerio.WMS.Config.GWType.JD_VIP)
                    {
                        // A store id that is not found leaves store_code null.
                        var wb_store = uitem.d.GW.Stores.FirstOrDefault(x => x.Id == uitem.a.store);
                        uitem.a.store_code = wb_store?.Code;
                    }
                }
            }
        }
        /// <summary>
        /// Starts a new run; any orders from an earlier run are dropped.
        /// </summary>
        public void Print(IEnumerable<B2COrder> items)
        {
            _orders.Clear();
            _orders.AddRange(items);
            CreateWB();
        }
        private void UpdateLocal(B2CPrintParam p)
        {
            // The answered request no longer blocks its orders in CreateWB.
            var b2c_task = _ops.Where(x => x.Id == p.Id).FirstOrDefault();
            if (b2c_task != null) _ops.Remove(b2c_task);
            // Join reads all of _orders before the loop starts, so removing and adding items
            // inside the loop is allowed. Returned orders that are not in _orders are ignored.
            var group = from b in p.Orders
                        join a in _orders
                        on b.id equals a.id
                        select new { a, b };
            foreach (var item in group)
            {
                // A failed order keeps the local PrintTimes, so an error that was already reported
                // is not reported again.
                if(item.b.error_type != 0) item.b.PrintTimes = item.a.PrintTimes;
                UpdatePrinterName(item.b);
                // The returned object replaces the local one and moves to the end of the list.
                _orders.Remove(item.a);
                _orders.Add(item.b);

            }
            UpdateLocalWP();
        }

        private void UpdateLocalPTask(B2CPrintParam p)
        {
            var b2c_task = _ops.Where(x => x.Id == p.Id).FirstOrDefault();
            if (b2c_task != null) _ops.Remove(b2c_task);
            // A left join, so returned orders with no local match are added to _orders as well.
            var group = from a in p.Orders
                        join b in _orders
                        on a.id equals b.id
                        into c_j
                        from cj in c_j.DefaultIfEmpty()
                        select new { a, cj };
            foreach (var item in group)
            {
                if (item.cj != null)
                {
                    if(item.a.error_type != 0) item.a.PrintTimes = item.cj.PrintTimes;
                    _orders.Remove(item.cj);
                }
                UpdatePrinterName(item.a);
                _orders.Add(item.a);

            }
            UpdateLocalWP();
        }
        /// <summary>
        /// In dev mode every order prints to the PDF printer instead of its own printer.
        /// </summary>
        private void UpdatePrinterName(B2COrder item)
        {
            if(AppContext.Instans.IsDev)
            {
                item.printer_name = "Microsoft Print to PDF";
            }
        }
        public void CreateWB()
        {
            // Requests older than one minute stop blocking their orders. After that, an order
            // whose answer is still pending can be requested again.
            PugerExpired();
            // Picks orders with no waybill and no error that are not already in a pending request.
            // Orders are compared with Equals, not by id.
            var p_orders = (from a in _orders.Where(x => string.IsNullOrEmpty(x.wb_id) && x.error_type == 0)
                            join b in _ops.SelectMany(x => x.Orders)
                            on a equals b into b_j
                            from bj in b_j.DefaultIfEmpty()
                            where bj == null
                            select a).ToArray();
            // The request is sent even when no order qualifies.
            B2CPrintParam p = new B2CPrintParam() { Id = Guid.NewGuid().ToString(), Orders = p_orders };
            _ops.Add(p);

            // Dev mode waits for the service and continues at once. Otherwise p is passed as user
            // state so that a failed call can remove it from _ops.
            if (AppContext.Instans.IsDev)
            {
                var p1 = _wbs.GetB2CPrintData(p);
                AfterCreateWB(p1);
            }
            else
                _wbs.GetB2CPrintDataAsync(p, p);
        }

        /// <summary>
        /// Starts a run from a ready-made request. _orders is emptied, so every order in the result
        /// is added through the left join in UpdateLocalPTask if the result has a ptask_id.
        /// </summary>
        public void CreateWB(B2CPrintParam p)
        {

            _orders.Clear();
            _ops.RemoveAll(x => x.created_at < DateTime.Now.AddMinutes(-1));
            _ops.Add(p);
            _wbs.GetB2CPrintDataAsync(p, p);
        }
        /// <summary>
        /// Same one-minute cutoff used in CreateWB(B2CPrintParam), compared with local time.
        /// </summary>
        public void PugerExpired()
        {
            _ops.RemoveAll(x => x.created_at < DateTime.Now.AddMinutes(-1));
        }
    }
}
