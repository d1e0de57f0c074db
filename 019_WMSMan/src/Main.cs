/*
 * Hosts the application's main window: it builds the menu for the current user, and each menu
 * click turns the clicked item's ModuleId into a form type by reflection, then either reuses an
 * open form with the same type and Param or creates a new one. Open forms live either as MDI
 * children or as borderless forms docked inside tab pages, and every lookup branches on
 * AppState.IsMDITab to choose between them. CallByParam lets other code open a form by its module
 * id and pass a call on to it, and the static _mainFrm lets static callers activate a tab.
 */
using Sys.Menu;
using Smart.Data.WMS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WMS.Man
{
    public partial class Main : Form,IFormCallHost
    {
        /// <summary>
        /// Set by the constructor to the most recently created instance so the static ActiveMe can
        /// reach it; stays null until a Main is constructed.
        /// </summary>
        private static Main _mainFrm;
        /// <summary>
        /// One handler shared by every menu item that BuildMenu creates.
        /// </summary>
        private EventHandler MenuClicked;
       
        public Main()
        {
            InitializeComponent();
            _mainFrm = this;
            CustManClient.CustManSrv.CustInfo custInfo=CustManClient.CustManAgent.Instans.CustInfo;
            string ext = string.Empty;
            if (custInfo.IsTrial)
            {
                ext = string.Format("[试用版{0}，剩余{1}天]",custInfo.Id,custInfo.LeftDays);
            }
            // An Error of "CM" replaces any trial text with a fixed marker.
            if (custInfo.Error == "CM")
            {
                ext = "..";
            }

            // The title joins the app name, the owner, the binary version and the trial text, plus
            // a marker added only when IsB2CMIPrintOneTag is set.
            this.Text = string.Format("{0}-{1}-{2}   {3} {4}",WMS.Man.Properties.Resources.AppName,AppContext.Instans.Functions.OwnerName,
                AppState.BinVer,ext,AppContext.Instans.Configs.MatConfig.IsB2CMIPrintOneTag ? " 有分播墙" : "");
            // This must run before InitMenu, because adding a null delegate to an item's Click
            // subscribes nothing.
            MenuClicked += DoMenuClick;
            InitMenu();
            if (AppContext.Instans.CurrentUser != null)
                sl_user_name.Text = string.Format("当前操作员[{0}]", AppContext.Instans.CurrentUser.name);
            sl_ver.Text = AppState.Ver;
            tslConfigVer.Text = string.Format("配置版本:{0}", AppContext.Instans.Configs.System.Ver);

            // Registers this window as the shared call host, so code elsewhere can reach
            // CallByParam through AppState.
            AppState.FormCallHost = this;

            // In tab mode, closing a tab goes through TabClosing; otherwise the tab control is
            // hidden and forms open as MDI children.
            MainTab.TabClosing = TabClosing;
            if (AppState.IsMDITab)
            {
                AppState.SetTab(MainTab);
            }
            else
            {
                MainTab.Visible = false;
            }
        }

        /// <summary>
        /// The closing tab's Tag holds the hosted form, which is closed first so it runs its own
        /// closing logic; if it is still visible afterwards, its close was cancelled and the tab
        /// close is cancelled too, keeping tab and form in step.
        /// </summary>
        void TabClosing(object sender, FormClosingEventArgs e)
        {
            Form frmToClose= (sender as System.Windows.Forms.Control).Tag as Form;
            if (frmToClose != null)
            {
                frmToClose.Close();
                if (frmToClose.Visible)
                    e.Cancel = true;
            }
        }

        private void InitMenu()
        {
            // Precondition: CurrentUser must be set. Items whose Note contains "-R" or "-S" are
            // left out, and every built item gets MenuClicked attached.
            Sys.Menu.Helper.BuildMenu(_mainMenu, -3, x => !x.Note.Contains("-R") && !x.Note.Contains("-S"), x => x.Click += MenuClicked,AppContext.Instans.CurrentUser.id);
        }

        private void DoMenuClick(object sender, EventArgs e)
        {
            CustManClient.CustManSrv.CustInfo custInfo = CustManClient.CustManAgent.Instans.CustInfo;
            // An expired runtime blocks every menu action before the clicked item is even looked
            // at.
            if (custInfo.IsRuntimExpired)
            {
                string msg = string.Format("试用期已到", new object[] { });
                Calmerio.Helper.Misc.ErrrorMessageBox(msg);
                return;
            }
            
            //tag里面装的是console里面的菜单条目,ModuleId 不为空则表示有指定的formid或者其他内容
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            // The Tag holds the menu record, and items with an empty ModuleId do nothing.
            Smart.Data.Sys.ResMenuItem resMenuItem = item.Tag as Smart.Data.Sys.ResMenuItem;
            if (!string.IsNullOrEmpty(resMenuItem.ModuleId))
            {
                //反射出窗体对象
                Type t = GetType(resMenuItem.ModuleId);
                // A type name that cannot be resolved is ignored without any message.
                if (t == null) return;


                // The callback is empty because a plain menu click needs no step after creation,
                // unlike CallByParam.
                ShowForm(t, resMenuItem,
                    x =>
                    {
                        
                    });
            }
        }

        /// <summary>
        /// A bare name is looked up in this program's assembly. A name like "A.FrmX,Lib" loads
        /// assembly Lib and asks it for A.FrmX, and only the first two comma-separated parts are
        /// used. This overload takes a string, so the parameterless GetType() inside it is still
        /// Object.GetType.
        /// </summary>
        private Type GetType(string str)
        {
            string s = str;

            if (!s.Contains(",")) return GetType().Assembly.GetType(s);

            System.Reflection.Assembly ss = System.Reflection.Assembly.Load(s.Split(',')[1]);
            Type t = ss.GetType(s.Split(',')[0]);
            return t;
        }

        /// <summary>
        /// An open form matches when its runtime type equals type and its Param equals menu.Param,
        /// so one form type opened with different Params gets separate windows or tabs. A reused
        /// form gets the callback and is brought forward. Otherwise a new form is created and a
        /// usage log is sent, and any exception from either step is shown in a message box.
        /// </summary>
        private void ShowForm(Type type,Smart.Data.Sys.ResMenuItem menu,Action<Form> afterFormCreated)
        {
            Form form = null;
            TabPage tabPage = null;
            if (!AppState.IsMDITab)
            {
                form = MdiChildren.Where(x =>
                    x.GetType() == type && (x is IGetBaseFormView? (x as IGetBaseFormView).GetForm().Param==menu.Param:(x as IBaseFormView).Param==menu.Param)).FirstOrDefault();
            }
            else
            {
                // In tab mode the view sits in the page's Tag, and its ClientView is the form
                // handed to the callback.
                tabPage = MainTab.TabPages.Cast<TabPage>().Where(x => x.Tag.GetType() == type && (x is IGetBaseFormView ? (x as IGetBaseFormView).GetForm().Param == menu.Param : (x.Tag as IBaseFormView).Param == menu.Param)).FirstOrDefault();
                if (tabPage != null)
                {
                    form = tabPage.Tag is IGetBaseFormView ? (tabPage.Tag as IGetBaseFormView).GetForm().ClientView : (tabPage.Tag as IBaseFormView).ClientView;
                }
 
            }

            if (form != null)
            {
                if (AppState.IsMDITab)
                {
                    // The callback runs on a reused form too, so a forwarded CallByParam reaches a
                    // form that is already open.
                    afterFormCreated.Invoke(form);
                    MainTab.SelectedTab = tabPage;
                }
                else
                {
                    afterFormCreated.Invoke(form);
                    form.BringToFront();
                }
            }
            else
            {
                try
                {
                    CreateAndShowForm(type, menu, afterFormCreated);

                    //加入记录
                    AppContext.Instans.Call(s =>
                    {
                        Smart.Data.WMS.UserLogDTO log = new Smart.Data.WMS.UserLogDTO() { action_name = "使用", res_name = menu.Name };
                        s.CreateUserLog(log);
                    }); 
                }
                catch (Exception ex)
                {
                    Calmerio.Helper.Misc.ExceptionMessageBox(ex);
                }
            }
        }

        /// <summary>
        /// The created object is either the view itself or a wrapper that exposes it through
        /// GetForm. Param is set before the callback and before showing. Dialog views are shown
        /// modally, disposed here, and skip the title, tab and MDI handling.
        /// </summary>
        private void CreateAndShowForm(Type type, Smart.Data.Sys.ResMenuItem menu, Action<Form> afterFormCreated)
        {
            object obj = Activator.CreateInstance(type);

            IBaseFormView view = obj is IGetBaseFormView ? (obj as IGetBaseFormView).GetForm() : obj as IBaseFormView;
            view.Param = menu.Param;
            afterFormCreated.Invoke(view as Form);

            if (view.GetIsDialog())
            {
                view.ShowDialog();
                view.Dispose();
                return;
            }

            // Non-dialog views take the menu item's name as their title, which AddTab also uses as
            // the tab caption.
            view.Text = menu.Name;

            if (AppState.IsMDITab)
            {
                AddTab(view,MainTab);
            }
            else
            {
                //显示窗体,memu还是Parent，否则有错误
                view.MdiParent = this;
                // Maximized after Show so the child fills the MDI client area.
                view.Show();
                (view as Form).WindowState = FormWindowState.Maximized;

            }
        }


       
        

        /// <summary>
        /// A new page captioned with the view's Text is appended and selected, and the form becomes
        /// a borderless child docked in it; TopLevel must be false before Parent is set, since a
        /// top-level form cannot be placed inside a control. The view is stored in Tag so that
        /// ShowForm, TabClosing and ActiveByForm can find it.
        /// </summary>
        private void AddTab(IBaseFormView view,TabControl _mainTab)
        {
            _mainTab.TabPages.Add(view.Text);
            _mainTab.SelectTab(_mainTab.TabPages.Count-1);

            view.ClientView.TopLevel = false;
            view.ClientView.FormBorderStyle = FormBorderStyle.None;

            view.ClientView.Parent = _mainTab.SelectedTab;
            view.ClientView.Dock = DockStyle.Fill;

            view.Show();

            _mainTab.SelectedTab.Tag = view;

          
            
            view.ClientView.Select();
        }
        


        private void 货位标签打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SeatPrint.SeatTagPrint.TagPrint();
            }
            catch (Exception ex)
            {
                Calmerio.Helper.Misc.ExceptionMessageBox(ex);
            }
        }

        private void 系统配置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string password= Calmerio.Win.InputTextMessageBox.ShowDialog("输入验证码！", true);
                string ss = AppContext.Instans.Call<string>(srv => srv.GetKeyValue("WMSConfigPass"));
                // The typed code is compared with the value stored under "WMSConfigPass"; on a
                // mismatch nothing happens.
                if (ss == password)
                    new Config.FrmConfig().ShowDialog();
            }
            catch (Exception ex)
            {
                Calmerio.Helper.Misc.ExceptionMessageBox(ex);
            }
        }

        public void CallByParam(string typeName, string functionName, Dictionary<string, object> param, Form caller)
        {
            // typeName must exactly equal some menu item's ModuleId, otherwise an exception is
            // thrown.
            Smart.Data.Sys.ResMenuItem resManuItem=GetMainMenuItems().Where(x=>x.Tag is Smart.Data.Sys.ResMenuItem && (x.Tag as Smart.Data.Sys.ResMenuItem).ModuleId==typeName).Select(x=>x.Tag as Smart.Data.Sys.ResMenuItem).FirstOrDefault();
            if (resManuItem == null) throw new Exception(string.Format( "未找到相关窗体{0}",typeName));
            Type t = GetType(resManuItem.ModuleId);
            if (t == null) return ;


            ShowForm(t, resManuItem,
                  a=>
                  {
                      AppContext.Instans.UIUpdate.Update(a);
                      // The host is the form itself or else one of its direct child controls, not
                      // deeper ones; the same arguments are then passed on to it.
                      IFormCallHost host = a as IFormCallHost ?? a.Controls.OfType<IFormCallHost>().FirstOrDefault();
                      if (host == null) throw new Exception(string.Format( "窗体{0}不支持调用", typeName));
                      host.CallByParam(typeName, functionName, param, caller);
                  });
        }

        public void TestGetMainMenuItems()
        {
            List<ToolStripMenuItem> ss= GetMainMenuItems().ToList();
            foreach (ToolStripMenuItem s in ss)
            {
                Console.WriteLine(s.Name);
            }
        }

        /// <summary>
        /// Lazy depth-first walk in which each item comes before its descendants; non-menu items
        /// such as separators are skipped, together with anything under them.
        /// </summary>
        private IEnumerable<ToolStripMenuItem> GetMainMenuItems()
        {
            foreach (var i in _mainMenu.Items)
            {
                if (!(i is ToolStripMenuItem)) continue;
                yield return (i as ToolStripMenuItem);
                foreach (ToolStripMenuItem ds in GetMenuItems(i as ToolStripMenuItem))
                {
                    yield return ds;
                }
            }
        }

        private IEnumerable<ToolStripMenuItem> GetMenuItems(ToolStripMenuItem parent)
        {
            foreach (var s in parent.DropDownItems)
            {
                if (!(s is ToolStripMenuItem)) continue;
                yield return (s as ToolStripMenuItem);
                foreach (var n in GetMenuItems(s as ToolStripMenuItem))
                {
                    yield return n;
                }
            }
        }


        private void miLayoutVerticalClick(Object sender, System.EventArgs e)
        {
            // LayoutMdi arranges only MDI children, so forms hosted in tabs are not affected.
            LayoutMdi(MdiLayout.TileVertical);
        }
        private void miLayoutHorizontalClick(Object sender, System.EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void _mainMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
           
        }

        /// <summary>
        /// 激活.Net窗口或是JAVA调用的窗口
        /// </summary>
        /// <param name="obj"></param>
        public void ActiveByForm(object obj)
        {
            // The match is by reference against a tab's Tag, so only forms hosted in tabs are
            // found; anything else is ignored.
            TabPage tabPage = MainTab.TabPages.Cast<TabPage>().Where(x => x.Tag == obj).FirstOrDefault();
            if (tabPage != null)
            {
                MainTab.SelectedTab = tabPage;
                Form frm = obj as Form;
                if (frm != null) frm.Select();
            }
        }

        public static void ActiveMe(object obj)
        {
            // Does nothing until a Main has been constructed.
            if (_mainFrm != null) _mainFrm.ActiveByForm(obj);
        }
    }
}
