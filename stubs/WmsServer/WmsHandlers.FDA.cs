// Part of the stand-in server (see Program.cs): drug supervision codes, the pack size (qty) that
// one code of a product code (the first 7 digits) covers for an item.
using System;
using System.Linq;
using Smart.Data.WMS;

namespace WmsServer
{
    public partial class WmsHandlers
    {
        /// <summary>
        /// The records whose code, item or other set fields match p.
        /// </summary>
        public FDADrug[] GetFDADrug(FDADrug p)
        {
            return _store.Query<FDADrug>(p).ToArray();
        }

        /// <summary>
        /// Stores the record as the latest for its code (records have no id: each update is kept,
        /// and GetFDADrug's callers take the latest updated_at of a code for their item).
        /// </summary>
        public void UpdateFdaCodePack(FDADrug p)
        {
            if (string.IsNullOrEmpty(p.code)) throw new Exception("产品码不能为空");
            p.updated_at = DateTime.Now;
            p.updated_atSpecified = true;
            _store.All<FDADrug>().Add(p);
        }
    }
}
