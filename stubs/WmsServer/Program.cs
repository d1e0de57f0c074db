// Stand-in for the servers the client talks to, which are not in the sources: the WMS application
// service (/Win/WMS.svc, port 11081), the system service for sign-in, menu and update
// (/Win/Sys.svc, port 11086) and the licence service (/Win/CustMan.svc on the WMS port). It is a
// console program on 127.0.0.1 that keeps its records in memory, seeded from WmsServer.data.xml
// beside it; queries answer from the records, saves store, posts change status. The licence
// service refuses every request, always. Ports and data file: WmsServer.exe.config appSettings.
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace WmsServer
{
    public class Server : IDisposable
    {
        private readonly SoapHost _wms;
        private readonly SoapHost _sys;

        public Store Store { get; private set; }

        /// <summary>
        /// Loads the data file and starts answering on the two ports.
        /// </summary>
        public Server(string dataFile, int wmsPort, int sysPort)
        {
            Store = new Store();
            Store.Load(dataFile, typeof(Server).Assembly, typeof(Smart.Data.WMS.Service).Assembly, typeof(Calmerio.Model.UpdatePack).Assembly, typeof(WMS.ASRS.Task).Assembly);
            var sync = new object();
            _wms = new SoapHost(wmsPort, sync);
            _wms.AddService("/Win/WMS.svc", typeof(Smart.Data.WMS.Service), new WmsHandlers(Store));
            _wms.AddRefusal("/Win/CustMan.svc", "未授权：本机没有有效的使用许可");
            _sys = new SoapHost(sysPort, sync);
            _sys.AddService("/Win/Sys.svc", typeof(Smart.Data.Sys.Service), new SysHandlers(Store));
            _wms.Start();
            _sys.Start();
        }

        public void Dispose()
        {
            _wms.Dispose();
            _sys.Dispose();
        }

        static void Main(string[] args)
        {
            var s = ConfigurationManager.AppSettings;
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, s["DataFile"] ?? "WmsServer.data.xml");
            int wms = int.Parse(s["WmsPort"] ?? "11081");
            int sys = int.Parse(s["SysPort"] ?? "11086");
            using (new Server(data, wms, sys))
            {
                Console.WriteLine("WMS 替身服务器: http://127.0.0.1:{0}/Win/WMS.svc  http://127.0.0.1:{1}/Win/Sys.svc", wms, sys);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
