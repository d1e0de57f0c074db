using System;
using System.Windows.Forms;

namespace CustManClient
{
    /// <summary>
    /// Asks the licence service once, at start, what this workstation may do. When the service
    /// refuses, fails or cannot be reached, the licence counts as expired: nothing here grants it.
    /// </summary>
    public class CustManAgent
    {
        private static CustManAgent _instans;
        private readonly string _url;
        private CustManSrv.CustInfo _info;

        private CustManAgent(string url)
        {
            _url = string.Format("{0}/Win/CustMan.svc", (url ?? string.Empty).TrimEnd('/'));
        }

        /// <summary>
        /// Points the licence client at the server's address (MatConfig.Url).
        /// </summary>
        public static void Init(string url)
        {
            _instans = new CustManAgent(url);
        }

        public static CustManAgent Instans
        {
            get
            {
                if (_instans == null) throw new InvalidOperationException("CustManAgent.Init 未调用");
                return _instans;
            }
        }

        /// <summary>
        /// The licence, read from the service on first use.
        /// </summary>
        public CustManSrv.CustInfo CustInfo
        {
            get
            {
                if (_info == null) _info = Read();
                return _info;
            }
        }

        private CustManSrv.CustInfo Read()
        {
            try
            {
                using (var srv = new CustManSrv.CustMan { Url = _url })
                {
                    var info = srv.GetCustInfo(Application.ProductName, Environment.MachineName);
                    if (info == null) return Expired("许可服务未返回许可信息");
                    return info;
                }
            }
            catch (Exception ex)
            {
                return Expired(ex.Message);
            }
        }

        private static CustManSrv.CustInfo Expired(string error)
        {
            return new CustManSrv.CustInfo { IsRuntimExpired = true, Error = error };
        }
    }
}
