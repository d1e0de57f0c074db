/*
 * Bill-count summary entries whose text shows the name, or a fixed all-items label when Sort is
 * -1, followed by the bill count.
 */
using Calmerio.WMS.Config;
using Smart.Data.WMS;
namespace WMS.Man.PickTask
{
    public class AllRszSum : BaseSum
    {
    }

    public class TypeSum : LineSum
    {
    }

    public class BaseSum
    {
        public int Sort { get; set; }

        public string Name { get; set; }

        public int BillCount { get; set; }

        public override string ToString()
        {
            return string.Format("{0}   单{1}", Sort == -1 ? "所有" : Name, BillCount);
        }
    }
}
