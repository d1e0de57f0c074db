namespace Smart.Data.WMS.Context
{
    using System;
    using System.IO;
    using Calmerio.Helper;
    using Calmerio.WMS.Config;

    /// <summary>
    /// The system configuration (BizConfig), stored on the server as XML under its DBKey and read
    /// with the service's GetConfigBin.
    /// </summary>
    public class ConfigDAL
    {
        private static readonly ConfigDAL _instans = new ConfigDAL();

        public static ConfigDAL Instans
        {
            get { return _instans; }
        }

        /// <summary>
        /// The server's BizConfig; while the server holds none, the defaults.
        /// </summary>
        public BizConfig LoadConfg(Smart.Data.WMS.AppContext ac)
        {
            byte[] bin = ac.Call(s => s.GetConfigBin(BizConfig.DBKey));
            if (bin == null || bin.Length == 0) return new BizConfig();
            return (BizConfig)Compress.objXmlDeserialize(bin, typeof(BizConfig));
        }
    }

    /// <summary>
    /// This workstation's settings (MatConfig: server address, printers, board), kept as XML in
    /// MatConfig.xml beside the program. Without that file the settings are empty, so the program
    /// asks for the server address first.
    /// </summary>
    public class MatConfigDAL
    {
        public const string FileName = "MatConfig.xml";

        private static readonly MatConfigDAL _instans = new MatConfigDAL();

        public static MatConfigDAL Instans
        {
            get { return _instans; }
        }

        public string FilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName); }
        }

        public MatConfig GetConfig()
        {
            if (!File.Exists(FilePath)) return new MatConfig();
            return (MatConfig)Compress.objXmlDeserialize(File.ReadAllBytes(FilePath), typeof(MatConfig));
        }

        public void SaveConfig(MatConfig config)
        {
            File.WriteAllBytes(FilePath, Compress.ObjectToBytes(config));
        }
    }
}
