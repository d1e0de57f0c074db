/*
 * A class-level attribute, at most one per class, that keeps the Type given to its constructor and
 * returns it through MetadataClassType. A null type is stored and returned unchanged.
 */
using System;

namespace Calmerio.Model
{
    /// <summary>
    /// 元数据类
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class MetadataTypeAttribute : Attribute
    {
        /// <summary>
        /// Set only by the constructor, so the value is fixed for the attribute's life.
        /// </summary>
        private Type _metadataClassType;

        /// <summary>
        /// 元数据类构造函数
        /// </summary>
        /// <param name="metadataClassType">元类型</param>
        public MetadataTypeAttribute(Type metadataClassType)
        {
            _metadataClassType = metadataClassType;
        }

        /// <summary>
        /// 获取元类型
        /// </summary>
        public Type MetadataClassType
        {
            get
            {
                return _metadataClassType;
            }
        }
    }
}
