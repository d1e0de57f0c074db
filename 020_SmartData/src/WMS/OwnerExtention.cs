/*
 * Adds OConfig to any IOid object, which returns the owner configuration found by its oid through
 * the shared AppContext.
 */
using System;
using Calmerio.WMS.Config;

namespace Smart.Data.WMS
{
    public static class OwnerExtention
    {
        /// <summary>
        /// 得到对象所属货主的配置
        /// </summary>
        /// <returns></returns>
        public static OwnerConfig OConfig(this Smart.Data.WMS.Model.IOid p)
        {
            return AppContext.Instans.Configs.GetOConfig(p.oid);
        }
    }

}
