/*
 * Runs a network check: it fetches a check pack from the app service, sends its client id, version
 * and name plus this machine's name to a registration service's Logon, writes the reply back into
 * the pack, and saves the pack only when no error came back. TestValid sends fixed sample values
 * through the same Logon path without fetching or saving.
 */
using System;

namespace WMS.Man.Net
{
    public class NetMan
    {
        /// <summary>
        /// Created once when the class loads and shared through Instans.
        /// </summary>
        private static NetMan _instans = new NetMan();
        public static NetMan Instans
        {
            get { return _instans; }
        }
        public void TestNet()
        {
            // Test context and service address are set before the first Call below.
            Smart.Data.WMS.AppContext.Instans.InitTest();
            Calmerio.Win.ServiceHelper.SetUrl("http://localhost:11081");
            Smart.Data.WMS.NetCheckPack ncp = new Smart.Data.WMS.NetCheckPack
            {
                ClientVer=AppState.BinVer
            };
            ncp = Smart.Data.WMS.AppContext.Instans.Call<Smart.Data.WMS.NetCheckPack>(s => s.IsCheckNet(ncp));
            // An empty ClientId ends the check before Logon runs or anything is saved.
            if (string.IsNullOrEmpty(ncp.ClientId))
                return;
            ValidateNet(ncp);
            if (string.IsNullOrEmpty(ncp.Error))
                Smart.Data.WMS.AppContext.Instans.Call(s => s.UpdateCheckNet(ncp));            
        }
        public void TestValid()
        {
            Smart.Data.WMS.NetCheckPack ncp = new Smart.Data.WMS.NetCheckPack
            {
                ClientId = "calmerio_lens_test",
                Name = "开发",
                ClientVer ="20210101"
            };
            ValidateNet(ncp);
        }
        void ValidateNet(Smart.Data.WMS.NetCheckPack ncp)
        {
            // The using block disposes the proxy after Logon, including when Logon throws.
            using (var xm = new WMS.Man.NetState.Register())
            {
                xm.Url = "http://localhost:24771/Register.svc";
                
                var xc = new WMS.Man.NetState.Customer
                {                    
                    mac = ncp.ClientId,
                    db_ver=ncp.ClientVer,
                    mat_name=Environment.MachineName,
                    name=ncp.Name
                };
                // The reply overwrites five fields on the caller's pack, so TestNet reads Error
                // from the same object afterwards.
                var result = xm.Logon(xc);
                ncp.Error = result.error;
                ncp.NewId = result.new_id;
                ncp.Type = result.prod_type;               
                ncp.Note = result.note;
                ncp.DBVer = result.db_ver;
            }
        }
    }
}
