/*
 * Once started, polls the application service every ten seconds for one print-cache item per
 * configured rsz id, and prints each item it finds through the per-owner list and check-picture
 * printers. A single shared instance holds the timer, the service and the rsz list, so Start must
 * run before the timer is enabled. Start leaves the timer off when monitoring is disabled or no
 * rsz ids are configured. A flag checked under a lock skips a tick while a previous pass is still
 * running. Exceptions inside a pass are swallowed, so one failing query ends that pass but the
 * timer keeps running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
//================
using Smart.Data.WMS;
using Calmerio.WMS.Config;
using Calmerio.Tools.CommPrint;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using Calmerio.Helper;
using System.Windows.Forms;

namespace WMS.Man.Print
{
    public class FCLAutoPrint
    {
        private IEnumerable<int> rszs;
        private Service _srv = null;
        private bool is_print = false;
        private static FCLAutoPrint _FCLAutoPrint = new FCLAutoPrint();

        private System.Windows.Forms.Timer _Timer;
        private WaitForm _WaitForm;
        private FCLAutoPrint() 
        {
            _Timer = new System.Windows.Forms.Timer();
            _Timer.Enabled = false;
            _Timer.Tick += new EventHandler(_Timer_Tick);
            _Timer.Interval = 10000;
            _WaitForm = new WaitForm();
        }

        void _Timer_Tick(object sender, EventArgs e)
        {
            lock (this)
            {
                // Monitor locks are re-entrant, so the lock alone would not stop a second tick
                // arriving on the same thread; this flag does.
                if (is_print == true) return;
                try
                {
                is_print = true;
                    foreach(int rsz in rszs)
                    {
                        FCLCache query = new FCLCache() { rsz_id = rsz, rsz_idSpecified = true };
                        var item = _srv.GetFCLPrintCacheItem(query);
                        if (item != null) Print(item);
                    }
                }
                catch(Exception)
                {}
                // Reset outside the try, so a failed query or print still lets the next tick run.
                is_print = false;
            }
 
        }

        public static FCLAutoPrint Instans
        {
            get
            {
                return _FCLAutoPrint;
            }
        }
         
        public void Start() 
        {
            if (AppContext.Instans.Configs.MatConfig.MonRSZFCLListPrint == false) return;
            if (AppContext.Instans.Configs.MatConfig.PickRszList().Count() < 1) return;
            // Copied into a list once, so every later tick walks this fixed set instead of
            // rereading the configuration.
            rszs = AppContext.Instans.Configs.MatConfig.PickRszList().ToList();
            _srv = AppContext.Instans.GetNewAppSrv();
            _srv.GetFCLPrintCacheItemCompleted += new GetFCLPrintCacheItemCompletedEventHandler(AppSrv_GetFCLPrintCacheItemCompleted);
            _Timer.Enabled = true;
            
        }

        void AppSrv_GetFCLPrintCacheItemCompleted(object sender, GetFCLPrintCacheItemCompletedEventArgs e)
        {
            if (_WaitForm.Visible)
            {
                _WaitForm.Close();
            }
            
            FCLCache item = e.Result;
            if (item != null) Print(item);
        }

        public void Stop() 
        {
            if (_Timer.Enabled) _Timer.Stop();
        }
        /// <summary>
        /// The owner configuration for the item's oid decides on its own whether the list print,
        /// the check-picture print, both or neither run for the item id.
        /// </summary>
        private void Print(FCLCache item) 
        {
            OwnerConfig oconfig = AppContext.Instans.Configs.GetOConfig(item.oid);
             
            if (oconfig.Send.ListPrintConfig.IsPrintAfterReview)
            {
                ListPrint.Instans.Invok(item.id);
            }

            if(oconfig.QCPicPrint.IsEnabled)
            {
                QCPicPrint.Instans.Invok(item.id, oconfig.QCPicPrint.PrinterName, oconfig.QCPicPrint.IgnorKey);
            }
             
        }
    }
}
