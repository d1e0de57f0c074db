/*
 * Starts the WMS client. It allows one instance per mode through a named global mutex and applies
 * the configured service URL to every client helper. It then checks the licence, runs the updater
 * and signs in. After that it runs either a kanban-only screen or the main form, and shows a
 * kanban on a second monitor when one is present. CommonClass holds the single object that creates
 * the mutex.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using Sys.Login.View;
using Calmerio.Helper;
using Smart.Data.WMS;

namespace WMS.Man
{
    static class Program
    {
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern bool AllocConsole();
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern bool FreeConsole();

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            var logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
            logger.Info("程序开始启动");

            // Flags must match exactly; "b2c" gets its own mutex name, so one B2C instance can run
            // beside a normal one.
            bool isB2C = false;
            bool isMips = false;
            if (args.Count() > 0)
            {
                if (args.Contains("b2c")) isB2C = true;
                if (args.Contains("mips")) isMips = true;
            }

            //启动系统唯一标识
            System.Threading.Mutex m;
            // StartMutex returns false when the named mutex already exists, meaning another
            // instance of this mode is running.
            if (!CommonClass.Instance.StartMutex(isB2C ? "b" : "", out m))
            {
                MessageBox.Show("已经启动了一个程序，不能启动多个程序", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                try
                {
                    var server = new PdfPrint.PdfPrintServer();
                    server.Clear();

                    // The configuration dialog opens when Shift is held at startup or no URL is
                    // stored; the URL is read afterwards either way.
                    if (AppContext.Instans.Functions.IsShiftKeyDown || string.IsNullOrEmpty(AppContext.Instans.Configs.MatConfig.Url))
                    {
                        if (Config.FrmMatConfig.Config(AppContext.Instans.Configs.MatConfig))
                        {

                        }
                    }

                    // The URL has to reach every service helper before the licence check, update
                    // and login calls below.
                    string url = AppContext.Instans.Configs.MatConfig.Url;
                    AppContext.Instans.SetUrl(url);
                    if (isMips)
                        AppContext.Instans.Configs.MatConfig.IsB2CMIPrintOneTag = true;
                    Calmerio.Win.ServiceHelper.SetUrl(url);
                    CustManClient.CustManAgent.Init(url);
                    CustManClient.CustManSrv.CustInfo info = CustManClient.CustManAgent.Instans.CustInfo;
                    if (info.IsRuntimExpired)
                    {
                        string msg = string.Format("{0}({1})，程序退出，请联系开发商", info.FrindlyExitMessage(), info.Error);
                        Calmerio.Helper.Misc.ErrrorMessageBox(msg);
                    }

                    // Trial warning example: 45 days left shows the notice; 60 or more shows
                    // nothing.
                    if (info.IsTrial && info.LeftDays < 60)
                    {
                        string msg = string.Format("试用期即将在{0}天后结束,试用期结束后将无法使用系统，\r\n请尽快联系开发商获取永久授权，参考号{1}", info.LeftDays, info.Id);
                        Calmerio.Helper.Misc.InfoMessageBox(msg);
                    }

                    Smart.Data.WSHelper.SetUrl(url);
                    // The updater callback shows each message and returns true.
                    Sys.Update.UpdateBLL u = new Sys.Update.UpdateBLL(s =>
                    {
                        Calmerio.Helper.Misc.InfoMessageBox(s);
                        return true;
                    });

                    Sys.Update.UpdatePack p = u.GetCurrent();
                    AppState.Ver = string.Format("系统版本:{0}   更新日期：{1}", p.ver, p.date);
                    u.Execute("WMS.Man");

                    try
                    {
                        // A failed kanban-only logon or any login exception ends Main before any
                        // form runs.
                        if (AppContext.Instans.Configs.MatConfig.IsOnlyKanban) { if (!KanbanLogon(AppContext.Instans.Configs.MatConfig)) return; }
                        else
                        {
                            FrmLogin.Login(Man.Properties.Resources.AppName);
                            AppContext.Instans.InitMan();
                        }
                    }
                    catch (Exception ex)
                    {
                        Misc.ExceptionMessageBox(ex);
                        return;
                    }

                    // With more than one monitor a kanban window is shown alongside the main form.
                    if (System.Windows.Forms.Screen.AllScreens.Count() > 1)
                    {
                        Kanban.KanBanWSHelper.ShowKanban(GetKanban());
                    }

                    if (AppContext.Instans.Configs.MatConfig.IsOnlyKanban)
                    {
                        // Kanban-only startup skipped the InitMan call in the login branch, so it
                        // is made here.
                        Smart.Data.WMS.AppContext.Instans.InitMan();
                        var main = GetKanban();
                        main.WindowState = FormWindowState.Maximized;
                        Application.Run(main);
                    }
                    else
                    {
                        new FMT.DownLoadFormat().Invoke();

                        var main = new Main();

                        string info_ = string.Format("Login Mat:{0},User:{1},BinVer:{2},Ver:{3}", AppContext.Instans.Functions.GetMatName(), AppContext.Instans.CurrentUser.name, AppState.BinVer, AppState.Ver);
                        Smart.Data.WMS.AppContext.Instans.Call(srv => srv.LogInfo(info_));

                        // Auto-printing runs only while the main form's message loop runs.
                        Print.FCLAutoPrint.Instans.Start();
                        Calmerio.RTP.Client.RtpController.Instans.AddHook();
                        Application.Run(main);
                        Print.FCLAutoPrint.Instans.Stop();
                    }
                    logger.Info("程序退出");
                }
                catch (Exception ex)
                {
                    logger.Error(ex.Message, ex);
                    Misc.ExceptionMessageBox(ex);
                }
                // Keeps the mutex reachable until Main returns, so it is not collected and freed
                // while the app is running.
                GC.KeepAlive(m);
            }
        }

        private static Form GetKanban()
        {
            // Loading gets its own form; Normal and any other value fall through to an initialised
            // FrmKanban.
            switch (Smart.Data.WMS.AppContext.Instans.Configs.MatConfig.Kanban)
            {
                case Calmerio.WMS.Config.MatConfig.KanbanType.Normal: break;
                case Calmerio.WMS.Config.MatConfig.KanbanType.Loading: return new Kanban.FrmKBLoading();
            }
            Kanban.FrmKanban dlg = new Kanban.FrmKanban();
            dlg.Init();
            return dlg;
        }

        private static bool KanbanLogon(Calmerio.WMS.Config.MatConfig mat)
        {
            try
            {
                // The logon uses the kanban user from the config and no password; an exception
                // shows a message and returns false.
                LogonUser user = AppContext.Instans.Functions.ValidateUser(mat.IsOnlyKanbanUS, string.Empty, false, true);
                AppContext.Instans.SetCurrentUser(user);
                return true;
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
                return false;
            }
        }
    }

    public class CommonClass
    {
        private CommonClass() { }
        private static CommonClass m_instance = new CommonClass();
        public static CommonClass Instance
        {
            get
            {
                return m_instance;
            }
        }

        public bool StartMutex(string param, out System.Threading.Mutex _mutex)
        {
            bool b = true;
            // The name is "Global\WMS.Main" plus "" or "b". The mutex is not owned: only its
            // existence blocks a second start.
            _mutex = new System.Threading.Mutex(false, string.Format("Global\\WMS.Main{0}",param), out b);
            return b;
        }
    }
}
