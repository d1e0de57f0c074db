/*
 * Current returns the thread's principal as IUserData, or null when it is absent or of another
 * type.
 */
using System.Threading;

namespace Calmerio.Model
{
    public static class UserContext
    {
        public static IUserData Current
        {
            get
            {
                return System.Threading.Thread.CurrentPrincipal as IUserData;
            }
        }

    }
}
