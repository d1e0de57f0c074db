/*
 * Asks the service whether a post needs a second picker; if so, it prompts for one and records the
 * chosen id on the parameter. It returns false only when the prompt returns -1, leaving the
 * parameter unchanged.
 */
using System;
using Calmerio.Helper;
using Smart.Data.WMS;
using WMS.Man.Common;

namespace WMS.Man.PickTask
{
    public static class PickTaskWSHelper
    {
        public static bool CheckOrGetCheckedBy2(PickTaskPostParam p)
        {
            bool need = false;
            bool valid = false;
            AppContext.Instans.Call((srv) => { srv.IsNeedPicked2(p, out need, out valid); });
            if (need)
            {
                int i = FrmGetUser.GetUser("验证第二拣货人");
                if (i == -1)
                {
                    return false;
                }
                else
                {
                    p.picked_by2 = i;
                    p.picked_by2Specified = true;
                    return true;
                }
            }
            return true;
        }
    }
}
