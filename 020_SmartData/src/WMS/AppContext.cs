/*
 * Holds one process-wide context for the WMS client: the logged-on user, the cached service, the
 * RF menus, codes, configs, hooks and UIUpdate. Callers pick an init path (InitRF, InitMan or
 * InitTest) that sets the URL, logs on and then loads codes and configs, in that order. Remote
 * work goes through WSHelper, either as typed service calls or as named functions that exchange
 * JSON text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Calmerio.Model;
using System.Windows.Forms;
using System.Configuration;
using Calmerio;
using Smart.Data;
using Newtonsoft.Json;
using Smart.Data.WMS.Context;
using Calmerio.WMS.Config;

namespace Smart.Data.WMS
{
    public class AppContext
    {
        private LogonUser _CurrentUser;
        private IEnumerable<Smart.Data.Sys.ResMenuItem> _Menus;
        private Service _AppSrv;

        /// <summary>
        /// The constructor is private, so the static _AppContext is the only instance; Codes is not
        /// built here and stays null until an init method calls InitCodeConfigs.
        /// </summary>
        private AppContext()
        {
            Hooks = new Hook();
            Configs = new Smart.Data.WMS.Context.Config();
            Functions = new Smart.Data.WMS.Context.Functions(this);
            UIUpdate = new UIUpdate();
        }

        public UIUpdate UIUpdate { get; private set; }

        public Smart.Data.WMS.Context.Config Configs { get; private set; }

        public Smart.Data.WMS.Context.Codes Codes { get; private set; }

        public Smart.Data.WMS.Context.Functions Functions { get; private set; }

        public Hook Hooks { get; private set; }

        /// <summary>
        /// 设置当前用户
        /// </summary>
        public void SetCurrentUser(LogonUser User)
        {
            _CurrentUser = User;
            //这个方法执行的晚点，说明要切换用户，要用新用户的认证信息
            _AppSrv = WSHelper.Create<Smart.Data.WMS.Service>();
        }

        /// <summary>
        /// 得到当前上下文
        /// </summary>
        public static AppContext Instans
        {
            get
            {
                return _AppContext;
            }
        }


        /// <summary>
        /// 当前登录用户
        /// </summary>
        public LogonUser CurrentUser
        {
            get
            {
                return _CurrentUser;
            }
        }

        /// <summary>
        /// 当前用户菜单
        /// </summary>
        public IEnumerable<Smart.Data.Sys.ResMenuItem> Menus
        {
            get
            {
                return _Menus;
            }
        }

        /// <summary>
        /// 开发环境
        /// </summary>
        public bool IsDev
        {
            get
            {
                // The comparison is case-sensitive, so any other spelling of the machine name
                // counts as not dev.
                return Environment.MachineName == "DEVBOX";
            }
        }

        /// <summary>
        /// 初始化测试方案
        /// </summary>
        public void InitTest()
        {
            // Test setup uses a fixed local address and, unlike InitRF and InitMan, never assigns
            // AppType.
            string url = "http://localhost:11081";
            SetUrl(url);

            // The URL is set before validation, and a null user throws before any codes or configs
            // are loaded.
            LogonUser user = Functions.RFValidateUser();
            if (user == null)
                throw new Exception("用户配置错，未能登录到系统");
            SetCurrentUser(user);
            InitCodeConfigs();
        }

        public void InitMan()
        {
            this.AppType = Smart.Data.WMS.AppType.PC;
            InitCodeConfigs();
            // Local settings are applied only after InitConfigs has run.
            Configs.ApplyLocalConfig();
        }

        private void InitCodeConfigs()
        {
            Codes = new Codes(this);
            Configs.InitConfigs();
        }

        /// <summary>
        /// 初始化RF环境
        /// </summary>
        public void InitRF()
        {
            this.AppType = Smart.Data.WMS.AppType.RF;
            // A missing Url key yields null, which is passed to SetUrl as is.
            string url = ConfigurationManager.AppSettings["Url"];
            SetUrl(url);

            LogonUser user = Functions.RFValidateUser();
            if (user == null)
                throw new Exception("用户配置错，未能登录到系统");
            SetCurrentUser(user);
            InitCodeConfigs();
            // This step reads CurrentUser.id, so it must follow SetCurrentUser; Menus stays null
            // on the other init paths.
            var menus =  CallSys(x => x.GetUserMenu(-3, true, CurrentUser.id, true));
            // Only entries whose Note contains "-R" are kept: a Note of "A-R" stays, while null,
            // empty or "A" is dropped.
            _Menus = menus.Where(x=>!string.IsNullOrEmpty(x.Note) && x.Note.Contains("-R")).ToList();
        }

        /// <summary>
        /// 设置请求地址
        /// </summary>
        public void SetUrl(string url)
        {
            WSHelper.SetUrl(url);
        }

        public Smart.Data.WMS.Service AppSrv
        {
            get
            {
                return _AppSrv;
            }
        }
        /// <summary>
        /// Unlike AppSrv, which is replaced only when the user changes, this creates a new service
        /// on every call.
        /// </summary>
        public Smart.Data.WMS.Service GetNewAppSrv()
        {
            return WSHelper.Create< Service>();
        }


        /// <summary>
        /// 在当前服务上执行
        /// </summary>
        public TR CallSys<TR>(Func<Sys.Service, TR> a)
        {
            return WSHelper.CallServer<Sys.Service, TR>(a);
        }
        /// <summary>
        /// These overloads go straight to WSHelper.CallServer and do not use the cached AppSrv
        /// field.
        /// </summary>
        public  TR Call<TR>(Func<Smart.Data.WMS.Service, TR> a)
        {
            return WSHelper.CallServer(a);
        }
        public void Call(Action<Smart.Data.WMS.Service> a)
        {
            WSHelper.CallServer(a);
        }


        /// <summary>
        /// CallGet and CallPost differ only in the interface TO must implement; both pass the
        /// result to SaveResultTool.Check before returning it.
        /// </summary>
        public  TO CallGet<TI, TO>(string funName, TI a) where TO : IGetOut
        {
            var r = CallFun<TI, TO>(funName, a);
            SaveResultTool.Check(r);
            return r;
        }

        public TO CallPost<TI, TO>(string funName, TI a) where TO : IPost
        {
            var r = CallFun<TI, TO>(funName, a);
            SaveResultTool.Check(r);
            return r;
        }

        /// <summary>
        /// Serializes the input with Json.NET, sends the function name and JSON text through the
        /// service's CallFun, and deserializes the reply into TO.
        /// </summary>
        public TO CallFun<TI, TO>(string funName, TI a)
        {
            string instr = JsonConvert.SerializeObject(a);
            string c = Call(s => s.CallFun(funName, instr));
            return JsonConvert.DeserializeObject<TO>(c);
        }

        public AppType AppType { get; private set; }

        private static AppContext _AppContext = new AppContext();
    }
}
