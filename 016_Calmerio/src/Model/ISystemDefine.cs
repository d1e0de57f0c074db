/*
 * Marks items as system-defined. IBillType joins that flag with an integer id and an untyped
 * system_type, and SetValue takes an id, code and name and returns an IBillType.
 */
namespace Calmerio.Model
{
    public interface ISystemDefine
    {
        bool is_system { get; set; }
    }

    public interface IBillType:ISystemDefine,IIntId,IEntity,Iid<int>
    {
        object system_type { set; get; }
        IBillType SetValue(int id, string code, string name);
    }
}
