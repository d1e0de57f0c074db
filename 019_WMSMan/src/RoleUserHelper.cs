/*
 * Singleton that asks the service for the users holding a role and lets the operator pick one; it
 * returns null when the role has no users.
 */
using System;
using System.Linq;
using Calmerio.Win;
using WMS.Man.SelectView;
using Smart.Data.WMS;

namespace WMS.Man
{
    public class RoleUserHelper
    {
        private static RoleUserHelper _Instanse = new RoleUserHelper();

        public void Test()
        {
            AppContext.Instans.InitTest();
            // Initializes the test context, picks a packer and prints the chosen name.
            RoleUser r = Get(RoleNames.Packer);
            Console.WriteLine(r.name);
        }

        public static RoleUserHelper Instanse 
        {
            get { return RoleUserHelper._Instanse; }
        }

        public RoleUser Get(string role_name)
        {
            var items = AppContext.Instans.Call(srv => srv.GetRoleUser(role_name));
            if (items.Count().Equals(0))
                return null;
            // A cancelled pick, or an item that is not a RoleUser, also yields null.
            return SelectRoleUserView.Instans.Select(items) as RoleUser;
        }

    }
}
