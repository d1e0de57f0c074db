namespace Smart.Data.WMS.Context
{
    using System;
    using System.Configuration;
    using System.Linq;
    using System.Windows.Forms;
    using Calmerio.CalmerioException;
    using Smart.Data.Sys;

    /// <summary>
    /// Sign-in and the small lookups every screen shares: the user check against the system
    /// service, this workstation's name, the default owner's name and the local printer names.
    /// </summary>
    public class Functions
    {
        private readonly Smart.Data.WMS.AppContext _ac;

        public Functions(Smart.Data.WMS.AppContext ac)
        {
            _ac = ac;
        }

        /// <summary>
        /// Signs the user in through the system service's Login; the password is checked only
        /// when checkpass is set. An unknown user or a refused sign-in throws.
        /// </summary>
        public LogonUser ValidateUser(string code, string pass, bool checkpass, bool checkpassSpecified)
        {
            User user = _ac.CallSys(s => s.Login(code, pass, checkpass, checkpassSpecified, GetMatInfo()));
            if (user == null)
                throw new Exception(string.Format("用户:{0}在系统中未找到", code));
            if (user.id == 0)
                throw new BizException("用户验证失败");
            return new LogonUser { id = user.id, name = user.name };
        }

        /// <summary>
        /// Signs in the scanner's user named in the application settings (User, Password).
        /// </summary>
        public LogonUser RFValidateUser()
        {
            string code = ConfigurationManager.AppSettings["User"];
            string pass = ConfigurationManager.AppSettings["Password"] ?? string.Empty;
            return ValidateUser(code, pass, true, true);
        }

        private string GetMatInfo()
        {
            string mat = ConfigurationManager.AppSettings["Mat"];
            return string.Format("MAT={0}", string.IsNullOrEmpty(mat) ? GetMatName() : mat);
        }

        public bool IsShiftKeyDown
        {
            get { return (Control.ModifierKeys & Keys.Shift) == Keys.Shift; }
        }

        /// <summary>
        /// This workstation's name in the system: MatConfig.MatName, or the machine name.
        /// </summary>
        public string GetMatName()
        {
            string name = _ac.Configs.MatConfig.MatName;
            return string.IsNullOrEmpty(name) ? Environment.MachineName : name;
        }

        /// <summary>
        /// The name of the system's default owner (MulitOwner.DefaultOwner).
        /// </summary>
        public string OwnerName
        {
            get
            {
                if (_ac.Codes == null || _ac.Configs.System == null) return string.Empty;
                int oid = _ac.Configs.System.MulitOwner.DefaultOwner;
                return _ac.Codes.Owners.Where(x => x.id == oid).Select(x => x.name).FirstOrDefault() ?? string.Empty;
            }
        }

        /// <summary>
        /// The local printer that MatConfig.PrinterMappings maps the server's printer name to;
        /// an unmapped name is used as it is.
        /// </summary>
        public string GetLocalPrinterName(string printer)
        {
            var map = _ac.Configs.MatConfig.PrinterMappings;
            if (map == null) return printer;
            var m = map.FirstOrDefault(x => string.Equals(x.Remote, printer, StringComparison.OrdinalIgnoreCase));
            return m == null || string.IsNullOrEmpty(m.Local) ? printer : m.Local;
        }
    }
}
