/*
 * Holds the application's configuration. The constructor loads the local settings. InitConfigs
 * then loads the system configuration through the application context and deserializes each
 * owner's configuration, so the context's Codes must already hold the owners. ApplyLocalConfig
 * copies local review, report and printer settings over the loaded system configuration, so it
 * needs InitConfigs to have run first.
 */
namespace Smart.Data.WMS.Context
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Calmerio.WMS.Config;
    using Calmerio.Helper;

    public class Config
    {
        private BizConfig _cfg = null;
        private Dictionary<int, OwnerConfig> _ocfgs = new Dictionary<int, OwnerConfig>();
    
        public Config()
        {
            _MatConfig = MatConfigDAL.Instans.GetConfig();
        }
        internal void InitConfigs()
        {
            _cfg = ConfigDAL.Instans.LoadConfg(Smart.Data.WMS.AppContext.Instans);
            InitOConfigs(Smart.Data.WMS.AppContext.Instans.Codes.Owners);
        }

        public BizConfig System
        {
            get { return _cfg; }
        }

        public void RefreshSystemConfig()
        {
            _cfg = ConfigDAL.Instans.LoadConfg(Smart.Data.WMS.AppContext.Instans);
        }



        /// <summary>
        /// Each owner's compressed XML configuration is deserialized, attached to the owner object
        /// and indexed by owner id. An id that appears twice makes Add throw.
        /// </summary>
        private void InitOConfigs(IEnumerable<Owner> items)
        {
            foreach (Owner item in items)
            {
                OwnerConfig config = Compress.objXmlDeserialize(item.config_bin, typeof(OwnerConfig)) as OwnerConfig;
                item.Config = config;
                _ocfgs.Add(item.id, config);
            }
        }

        /// <summary>
        /// An id with no loaded configuration makes the dictionary indexer throw
        /// KeyNotFoundException.
        /// </summary>
        public OwnerConfig GetOConfig(int oid)
        {
            return _ocfgs[oid];
        }

        public IEnumerable<OwnerConfig> OConfigs
        {
            get { return _ocfgs.Select(x => x.Value); }
        }

        private MatConfig _MatConfig;
        public MatConfig MatConfig { get { return _MatConfig; } }

        /// <summary>
        /// The two review flags are always overwritten. The report address and item printer change
        /// only when the local value is non-empty, so an empty local value keeps the loaded one.
        /// </summary>
        public void ApplyLocalConfig()
        {
            this.System.Review.IsForceNoTag = MatConfig.IsStopReviewTag;
            this.System.Review.IsPrintMark = MatConfig.IsPrintMark;
            var report = MatConfig.ReportUrl;
            if (!string.IsNullOrEmpty(report))
                this.System.Report.Address = report;
            var prt = MatConfig.ItemPrinter;
            if (!string.IsNullOrEmpty(prt))
                this.System.Review.ItemPrinter = prt;
        }
    }
}
