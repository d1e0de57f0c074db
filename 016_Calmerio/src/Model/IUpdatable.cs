/*
 * Tracks updates like creation: a nullable update time plus an updator of any user type TUser.
 */
using System;

namespace Calmerio.Model
{
    public interface IUpdateable<TUser>:IUpdateableBase
    {
        TUser updator { get; set; }
    }

    public interface IUpdateableBase
    {
        DateTime? updated_at { get; set; }
    }
}
