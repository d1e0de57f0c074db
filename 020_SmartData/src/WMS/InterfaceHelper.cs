using System;

namespace Smart.Data.WMS
{
    /// <summary>
    /// A record that stands for one stock-keeping item (an item with its batch); grids of such
    /// records get the device columns (IAppInv) when the customer deals in medical devices.
    /// </summary>
    public interface ISKU
    {
    }

    /// <summary>
    /// An item record that carries both the item's details and its batch.
    /// </summary>
    public interface IInvInfoInvBatInfo : IInvInfoBase, IInvBat
    {
    }

    /// <summary>
    /// A batch line whose item details come with it.
    /// </summary>
    public interface IInvBatInfoBase : IInvBase, IInvBat
    {
    }

    /// <summary>
    /// A stock record shown in the item grids.
    /// </summary>
    public interface IInvGridView
    {
    }

    /// <summary>
    /// The texts that describe an item, a pack size and a move, shared by the records that show
    /// them.
    /// </summary>
    public static class IInterfaceHelper
    {
        private static string T(string s)
        {
            return string.IsNullOrEmpty(s) ? string.Empty : s.Trim();
        }

        /// <summary>
        /// Name, spec and maker on one line, e.g. "阿莫西林 0.25g*24 某药厂".
        /// </summary>
        public static string GetInvDesc(IInvDesc x)
        {
            return string.Format("{0} {1} {2}", T(x.inv_name), T(x.inv_spec), T(x.inv_manu));
        }

        /// <summary>
        /// Code and name on the first line, spec and maker on the second.
        /// </summary>
        public static string GetInvDescForGrid(IInvDesc x)
        {
            return string.Format("[{0}] {1}\r\n{2} {3}", T(x.inv_code), T(x.inv_name), T(x.inv_spec), T(x.inv_manu));
        }

        /// <summary>
        /// One item field a line, for the multi-line pick lists.
        /// </summary>
        public static string GetInvDescList(IInvDesc x)
        {
            return string.Format("编码:{0} {1}\r\n规格:{2}\r\n厂家:{3}", T(x.inv_code), T(x.inv_name), T(x.inv_spec), T(x.inv_manu));
        }

        /// <summary>
        /// The case size, e.g. "24盒/件".
        /// </summary>
        public static string GetInvUnitDesc(IInvUnitDesc x)
        {
            return string.Format("{0}{1}/件", x.fcl_qty, T(x.inv_unit_name));
        }

        /// <summary>
        /// From where to where and how much, e.g. "A01-01→B02-03 请求:10 执行:8".
        /// </summary>
        public static string GetRouteDesc(IRouteDesc x)
        {
            return string.Format("{0}→{1} 请求:{2:0.####} 执行:{3:0.####}", T(x.src), T(x.dst), x.req_qty, x.res_qty);
        }
    }
}
