/*
 * Buffers scanned codes in memory and sends them to the server in batches from a BackgroundWorker.
 * Callers start the worker with Start, queue codes with AddItem and end with Stop, and access to
 * the shared Items list goes through a lock on that list. About once a second the worker takes up
 * to FetchCount of the oldest items and posts them, putting them back in the queue if the call
 * throws. When it starts, the worker reloads items that the previous Stop wrote to a local file.
 * Status text reaches the ReportProgress callback through the worker's progress event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Smart.Data.WMS;
using System.ComponentModel;
using Calmerio.Helper;
using System.IO;
namespace WMS.Man.MiniScanner
{
    public class SaveService
    {
        /// <summary>
        /// Batch size and idle timeout, shared by every instance as static fields; MaxWaitSecend is
        /// in seconds and is multiplied by 1000 to compare with Environment.TickCount.
        /// </summary>
        public class Param
        {
            public static int FetchCount = 10;
            public static int MaxWaitSecend = 2;
        }
        public static void Test()
        {
            var service = new SaveService();
            service.AddItem(new ScanCodeItem(){ code="123" });
            service.AddItem(new ScanCodeItem() { code = "456" });
            service.SaveItemsToDisk();
            service.LoadItemsFromDisk();
        }
        public SaveService()
        {
            Items = new List<ScanCodeItem>();
            // Cancellation must be enabled for Stop, and progress reporting for every status
            // message, since BackgroundWorker.ReportProgress throws when it is off.
            _bw = new BackgroundWorker();
            _bw.WorkerReportsProgress = true;
            _bw.WorkerSupportsCancellation = true;
            _bw.DoWork += new DoWorkEventHandler(_bw_DoWork);
            _bw.ProgressChanged += new ProgressChangedEventHandler(_bw_ProgressChanged);
            _bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_bw_RunWorkerCompleted);
             
        }
        /// <summary>
        /// A relative path, so the file is resolved against the process's current directory.
        /// </summary>
        static string FileName = "MiniScanner_temp.xml";
        private void _bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null) Misc.ExceptionMessageBox(e.Error);
        }
        public void Start()
        {
           // Returns without effect if the worker is already running, so a second loop is never
           // started.
           if(_bw.IsBusy)return;
           _bw.RunWorkerAsync();
        }
        public bool IsBusy
        {
            get
            {
                return _bw.IsBusy;
            }
        }
        public bool Stop()
        {
            if (!IsBusy) return true;
            // Written under the queue's lock before the worker is told to stop (its report would
            // throw once the worker has ended), so a batch still being sent at that moment is not
            // in Items when the file is written, and nothing is added after it.
            lock (Items)
            {
                SaveItemsToDisk();
                _bw.CancelAsync();
            }
            return true;
        }
        /// <summary>
        /// Tick count of the last AddItem, used by IsCanRun for the idle timeout.
        /// </summary>
        long last_time = 0;
        BackgroundWorker _bw;
        public List<ScanCodeItem> Items
        {
            get;
            private set;
        }
        public bool AddItem(ScanCodeItem item)
        {
            lock (Items)
            {
                // Refuses items once Stop has asked the worker to end, so nothing is queued after
                // the file was written; the caller gets false.
                if(_bw.CancellationPending)return false;
                Items.Add(item);
                last_time = Environment.TickCount;
                return true;
            }
           
        }
        /// <summary>
        /// With the defaults, 4 queued items last added 2500 ms ago give 2500 &gt; 2000 and so
        /// true, while 10 items are sent at once regardless of time.
        /// </summary>
        bool IsCanRun()
        {
            if (Items.Count >= Param.FetchCount) return true;
            //等待时间过长
            if (Environment.TickCount - last_time > Param.MaxWaitSecend*1000)
            {
                return Items.Count > 0;
            }
            return false;
        }
        void SaveItems()
        {
              IEnumerable<ScanCodeItem> items = new List<ScanCodeItem>() ;
              // Only the selection runs under the lock; the server call below runs outside it, so
              // AddItem is not held up while posting.
              lock (Items)
              {
                  if (!IsCanRun()) return;
                  items = GetItems();
                  _bw.ReportProgress(0,string.Format("准备保存到服务器{0}",items.Count()));
              }
              try
              {
                  var sitems = items.Select(x => new MiniScannerItem() { action_id = (int)x.station, code = x.code, created_at = x.created_at, created_by = (int)x.user, sort = (int)x.number }).ToArray();
                  var str = AppContext.Instans.Call(s => s.PostMiniScannerItem(sitems));
                  _bw.ReportProgress(0, "成功保存到服务器" + str);
              }
              catch(Exception ex)
              {
                 //扔到排除
                  lock (Items)
                  {
                      // The failed batch goes back to the queue, and because GetItems sorts by
                      // created_at it is picked again ahead of newer items.
                      Items.AddRange(items);
                  }
                  _bw.ReportProgress(0, "失败保存到服务器" + ex.Message);
              }
           
            
        }

        private IEnumerable<ScanCodeItem> GetItems()
        {
           // With 15 queued and FetchCount 10, the 10 earliest by created_at are taken and 5 stay
           // queued.
           var r= Items.OrderBy(x=>x.created_at).Take(Param.FetchCount).ToList();
           // Removes the taken items by matching each against the batch with ==.
           Items.RemoveAll(x => r.Exists(y => y == x));
           return r;
        }

        void _bw_DoWork(object sender, DoWorkEventArgs e)
        {
            _bw.ReportProgress(0,"请求开始数据交换成功");
            //加载上次的数据
            LoadItemsFromDisk();
            var wtime = 0;
            // wtime counts 100 ms sleeps, so cancellation is seen within about 100 ms while
            // SaveItems runs on every tenth pass, roughly once a second.
            while (!e.Cancel)
            {
                System.Threading.Thread.Sleep(100);
                if(_bw.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
                wtime++;
                if (wtime<10) continue;
                wtime = 0;
                SaveItems();
            }
            _bw.ReportProgress(0,"请求停止数据交换成功");
        }
        void SaveItemsToDisk()
        {
            // An empty queue writes nothing and leaves any existing file untouched.
            if (Items.Count > 0)
            {
                var data=Compress.ObjectToBytes(Items);
                try
                {
                    File.WriteAllBytes(FileName, data);
                    _bw.ReportProgress(0,string.Format("保存未提交的数据到本地{0}",Items.Count));
                }
                catch (Exception ex)
                {
                   Misc.ExceptionMessageBox(ex);
                }
            }
        }
        void LoadItemsFromDisk()
        {
            if (File.Exists(FileName))
            {
                var data = File.ReadAllBytes(FileName);
                var items = (List<ScanCodeItem>)Compress.objXmlDeserialize(data,typeof(List<ScanCodeItem>));
                _bw.ReportProgress(0,string.Format("保存未提交的数据到本地{0}", items.Count));
                lock (Items) Items.AddRange(items);
                // Deleting the file after loading keeps the same items from being reloaded on the
                // next start.
                File.Delete(FileName);
            }
        }

        void _bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (ReportProgress != null)
            {
                // Messages without UserState are dropped, as are all messages when no callback is
                // set.
                if(e.UserState!=null)ReportProgress(e.UserState.ToString());
            }
        }

        public Action<string> ReportProgress { get; set; }
    }
}
