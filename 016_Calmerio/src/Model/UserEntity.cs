/*
 * Defines a two-valued quality status with localized display names, plus generic user and
 * user-role shapes. A user-role link pairs a user with a role, has an integer ID and can be
 * stopped. A user holds a collection of its role links besides its code, name, note and stop flag.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pos.Resources.Web;

namespace Calmerio.Model
{
	/// <summary>
	/// YES is 0 and NO is 1, so a default-initialized value reads as YES; the display names come
	/// from EnumFieldResource.
	/// </summary>
	public enum QualityStatus
	{
		[Display(Name = "QualityStatusYES", ShortName = "QualityStatusYES", ResourceType = typeof(EnumFieldResource))]
		YES = 0,
        [Display(Name = "QualityStatusNO", ShortName = "QualityStatusNO", ResourceType = typeof(EnumFieldResource))]
        NO = 1,
	}

    public interface IUserRole<TUser, TRole> : IidDocWithOutCode, IBaseDocWithOutCode, IStopable, IIntId, IEntity, Iid<int>
    {
        TUser user { get; set; }
        TRole role { get; set; }
    }

    public interface IUser<TUserRole> : IIdDoc, IIntId, IEntity, Iid<int>, IBaseDoc, IBaseDocWithOutCode, IStopable, ICodeable, INoteable, INameable
    {
        ICollection<TUserRole> roles { get; set; }
    }
}
