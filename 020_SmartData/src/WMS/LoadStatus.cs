/*
 * Supplies a fixed list of load statuses, ids 0 to 4, preceded by an entry with id -1 that stands
 * for all statuses.
 */
using System.Collections.Generic;
using System.Linq;

namespace Smart.Data.WMS
{
    public class LoadStatus : IdName
    {
        static object _lock = new object();
        private static IEnumerable<LoadStatus> _data = null;
        public static IEnumerable<LoadStatus> Data
        {
            get
            {
                lock (_lock)
                {
                    // The lock makes concurrent first reads build the list only once, and ToList
                    // stops the iterator from creating new objects on each enumeration.
                    if (_data == null) _data = GetData().ToList();
                    return _data;
                }
            }
        }


        private static IEnumerable<LoadStatus> GetData()
        {
            yield return new LoadStatus() { id = -1, name = "所有" };
            yield return new LoadStatus() { id = 0, name = "待分配" };
            yield return new LoadStatus() { id = 1, name = "正在分配" };
            yield return new LoadStatus() { id = 2, name = "待装车" };
            yield return new LoadStatus() { id = 3, name = "正在装车" };
            yield return new LoadStatus() { id = 4, name = "结束装车" };
        }
    }
}
