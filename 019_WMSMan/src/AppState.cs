using System.Linq;
using System.Windows.Forms;

namespace WMS.Man
{
    /// <summary>
    /// What the program keeps for its whole run: the version texts shown in the title and status
    /// bar, the main window as the host through which screens open each other, whether screens open
    /// as tabs or as MDI children, the owner selection and the server's application settings.
    /// </summary>
    public static class AppState
    {
        private static TabControl _tab;
        private static OwnerControl _owner;
        private static Calmerio.WMS.Config.AppConfig _appConfig;

        static AppState()
        {
            IsMDITab = true;
        }

        /// <summary>
        /// The installed update pack's version and date (from the Update file), set at start.
        /// </summary>
        public static string Ver { get; set; }

        /// <summary>
        /// The version of this program's own assembly.
        /// </summary>
        public static string BinVer
        {
            get { return typeof(AppState).Assembly.GetName().Version.ToString(); }
        }

        /// <summary>
        /// The main window; screens ask it to open other screens.
        /// </summary>
        public static IFormCallHost FormCallHost { get; set; }

        /// <summary>
        /// True: screens open as tabs of the main window; false: as maximised MDI children.
        /// </summary>
        public static bool IsMDITab { get; set; }

        /// <summary>
        /// The main window's tab control, which ShiftToTab switches.
        /// </summary>
        public static void SetTab(TabControl tab)
        {
            _tab = tab;
        }

        /// <summary>
        /// Brings the given screen back to the front: its tab, or its MDI window.
        /// </summary>
        public static void ShiftToTab(Form form)
        {
            if (IsMDITab && _tab != null)
            {
                var page = _tab.TabPages.Cast<TabPage>().FirstOrDefault(x => x.Tag == form
                    || (x.Tag is IBaseFormView && (x.Tag as IBaseFormView).ClientView == form));
                if (page != null)
                {
                    _tab.SelectedTab = page;
                    form.Select();
                    return;
                }
            }
            form.Activate();
            form.BringToFront();
        }

        /// <summary>
        /// The owner selection that query screens offer.
        /// </summary>
        public static OwnerControl Owner
        {
            get
            {
                if (_owner == null) _owner = new OwnerControl();
                return _owner;
            }
        }

        /// <summary>
        /// The server's application settings (stored under AppConfig.DBKey); the defaults while the
        /// server holds none.
        /// </summary>
        public static Calmerio.WMS.Config.AppConfig AppConfig
        {
            get
            {
                if (_appConfig == null)
                {
                    byte[] bin = AppContext.Instans.Call(s => s.GetConfigBin(Calmerio.WMS.Config.AppConfig.DBKey));
                    _appConfig = bin == null || bin.Length == 0
                        ? new Calmerio.WMS.Config.AppConfig()
                        : (Calmerio.WMS.Config.AppConfig)Calmerio.Helper.Compress.objXmlDeserialize(bin, typeof(Calmerio.WMS.Config.AppConfig));
                }
                return _appConfig;
            }
        }
    }
}
