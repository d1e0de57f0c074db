/*
 * Splits creation tracking into a nullable timestamp, a creator of any user type TUser and a
 * nullable integer creator ID, so a type can take only the parts it stores.
 */
using System;

namespace Calmerio.Model
{
	// creatable 
    public interface ICreateable<TUser>:ICreateableBase
    {
        TUser creator { get; set; }
    }

    public interface ICreateableBase
    {
        DateTime? created_at { get; set; }
    }

    public interface ICreatedBy
    {
        int? created_by { get; set; }
    }
}
