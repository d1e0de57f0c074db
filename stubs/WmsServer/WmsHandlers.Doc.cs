// Part of the stand-in server (see Program.cs): drivers and delivery lines.
using System.Linq;
using Smart.Data.WMS;

namespace WmsServer
{
    public partial class WmsHandlers
    {
        /// <summary>
        /// The drivers whose name, tel or line contains key; every driver for an empty key.
        /// </summary>
        public Driver[] GetDrivers(string key)
        {
            return _store.Query<Driver>(new { key = key }, null, "name", "tel", "line_name").ToArray();
        }

        public void UpdateDriver(Driver p)
        {
            _store.Save(p);
        }

        public Line[] GetLines()
        {
            return _store.All<Line>().ToArray();
        }
    }
}
