using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Smart.Data.WMS;
using AppContext = Smart.Data.WMS.AppContext;
using WMS.Man;

namespace WMS.Tests
{
    /// <summary>
    /// The program's main window as Program.Main builds it, for tests of the screens (needs the
    /// StandIn of the collection "server"): signs in as admin, loads codes and configs
    /// (AppContext.InitMan), downloads the print templates into fmt\ and creates Main with the
    /// stand-in's menu. OpenScreen opens a menu item's screen through Main's own open-form path
    /// (ShowForm), which the licence check in front of it (DoMenuClick) refuses to reach.
    /// </summary>
    public sealed class Shell : IDisposable
    {
        public const string Url = "http://localhost:11081";

        public Main Main { get; private set; }

        public Shell(string user = "admin", string password = "123456")
        {
            PrepareFolder();
            var ac = AppContext.Instans;
            ac.SetUrl(Url);
            ac.SetCurrentUser(ac.Functions.ValidateUser(user, password, true, true));
            InitMan();
            new WMS.Man.FMT.DownLoadFormat().Invoke();
            CustManClient.CustManAgent.Init(Url);
            Main = new Main();
        }

        /// <summary>
        /// The program runs in its own folder with pdfs\ and fmt\ beside it (the build makes them).
        /// </summary>
        public static void PrepareFolder()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory("pdfs");
            Directory.CreateDirectory("fmt");
        }

        /// <summary>
        /// AppContext.InitMan, run once per process by the program; tests start each from the
        /// workstation's settings file again.
        /// </summary>
        public static void InitMan()
        {
            ResetConfigs();
            AppContext.Instans.InitMan();
        }

        public static void ResetConfigs()
        {
            typeof(AppContext).GetProperty("Configs").GetSetMethod(true).Invoke(AppContext.Instans, new object[] { new Smart.Data.WMS.Context.Config() });
        }

        /// <summary>
        /// The menu items of the main window (with their ResMenuItem in Tag).
        /// </summary>
        public ToolStripMenuItem[] MenuItems
        {
            get { return ((System.Collections.IEnumerable)Call("GetMainMenuItems")).Cast<ToolStripMenuItem>().ToArray(); }
        }

        public ToolStripMenuItem MenuItem(string moduleId)
        {
            return MenuItems.Single(x => x.Tag is Smart.Data.Sys.ResMenuItem && ((Smart.Data.Sys.ResMenuItem)x.Tag).ModuleId == moduleId);
        }

        /// <summary>
        /// Opens the screen of the menu item with this ModuleId as Main does after the licence
        /// check, and returns it (the view in the selected tab, or the active MDI child).
        /// </summary>
        public IBaseFormView OpenScreen(string moduleId)
        {
            var item = (Smart.Data.Sys.ResMenuItem)MenuItem(moduleId).Tag;
            var type = (Type)Call("GetType", item.ModuleId);
            Call("ShowForm", type, item, (Action<Form>)(f => { }));
            var tab = (TabControl)typeof(Main).GetField("MainTab", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main);
            if (AppState.IsMDITab) return tab.TabPages.Count == 0 ? null : tab.SelectedTab.Tag as IBaseFormView;
            return Main.ActiveMdiChild as IBaseFormView;
        }

        private object Call(string name, params object[] args)
        {
            var m = typeof(Main).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).Single(x => x.Name == name && x.GetParameters().Length == args.Length);
            try
            {
                return m.Invoke(Main, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Runs the message loop until done() holds or the time is up; false when it timed out.
        /// </summary>
        public static bool Wait(Func<bool> done, int seconds = 15)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public void Dispose()
        {
            Main.Dispose();
        }
    }
}
