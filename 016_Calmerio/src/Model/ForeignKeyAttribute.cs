using System;

namespace Calmerio.Model
{
    /// <summary>
    /// 外健
    /// </summary>
    public class ForeignKeyAttribute : Attribute
    {
        /// <summary>
        /// 别名
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 级联删除
        /// </summary>
        public bool Cascade { get; set; }

    }
}
