namespace Calmerio.Model
{
    /// <summary>
    /// 用户基类
    /// </summary>
    public abstract class IUser:BaseModel
    {
    }
}
