using System;

namespace Calmerio.Model
{
    /// <summary>
    /// Marks a persisted record; details and masters are joined through it.
    /// </summary>
    public interface IEntity
    {
    }

    /// <summary>
    /// A record keyed by a generated string id (see ModelHelper.GetGuid).
    /// </summary>
    public interface IGuid : IEntity
    {
        string id { get; set; }
    }

    public interface IIntId
    {
        int id { get; set; }
    }

    public interface IBaseDocWithOutCode : INameable, INoteable
    {
    }

    public interface IBaseDoc : IBaseDocWithOutCode, ICodeable
    {
    }

    public interface IIdDoc
    {
    }

    public interface IidDocWithOutCode
    {
    }

    public interface IGuidDocWithOutCode : IGuid
    {
    }

    public interface IBeginEndAt : IBeginAt, IEndAt
    {
    }
}
