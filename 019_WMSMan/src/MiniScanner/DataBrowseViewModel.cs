/*
 * Supplies items for the MiniScannerReportSum browser. It keeps one MiniScannerReportSumParam,
 * exposed through Query. Each load passes that parameter object to the service through
 * AppContext.Instans.Call.
 */
using BaseViewModel;
using Calmerio.Win.BaseVM.Command;
using Smart.Data.WMS;
using System.Collections.Generic;
namespace WMS.Man.MiniScanner
{
    public class DataBrowseViewModel : BrowseVM<MiniScannerReportSum>
    {
        /// <summary>
        /// Created once in the constructor and never reassigned. Whoever holds the Query reference
        /// edits the same object GetItems sends.
        /// </summary>
        private MiniScannerReportSumParam _query;
        public MiniScannerReportSumParam Query{ get{ return _query; } }
        public DataBrowseViewModel()
        {
            _query = new MiniScannerReportSumParam();
        }
        protected override IEnumerable<MiniScannerReportSum> GetItems()
        {
            return
            AppContext.Instans.Call(delegate(Service s)
            {
                // The result depends on _query's field values at the moment of the call.
                return s.GetMiniScannerReportSum(_query);
            });
        }
        protected override AbstractCommands CreateCommands()
        {
            return new BrowseCommands(this);
        }
    }
}
