using System;

namespace Calmerio.Model
{
    /// <summary>
    /// 数据库对应字段
    /// </summary>
    public class ColumnAttribute:Attribute
    {
        /// <summary>
        /// 是否排除
        /// </summary>
        public bool Exclude { get; set; }

        /// <summary>
        /// 别名
        /// </summary>
        public string Name { get; set; }

       
    }

    /// <summary>
    /// 标识列
    /// </summary>
    public class IdentityAttribute : Attribute
    {
    }

    /// <summary>
    /// rowver
    /// </summary>
    public class RowVerAttribute : Attribute
    {
    }

    /// <summary>
    /// 包含
    /// </summary>
    public class IncludeAttribute : Attribute
    {
    }

    /// <summary>
    /// 排除
    /// </summary>
    public class ExcludeAttribute : Attribute
    {
    }

    /// <summary>
    /// 别名
    /// </summary>
    public class AliasAttribute : Attribute
    {
    }


}
