/*
 * Attribute that maps an entity class to a database table, giving the table name, primary key and
 * caching flags. PrimaryKey falls back to a default when it is left unset.
 */
using System;

namespace Calmerio.Model
{
    /// <summary>
    /// 实体的属性，标记数据在数据库中的关系。
    /// 暂时只支持单表
    /// </summary>
    public class EntityAttribute : Attribute
    {
        /// <summary>
        /// 在数据库中的表名
        /// </summary>
        public string TableName
        {  set; get; }

        private string _primarykey;
        /// <summary>
        /// 表的主键名称，默认为"Id"。
        /// </summary>
        public string PrimaryKey
        {
            get
            {
                // A null or empty value reads as "Id"; e.g. after PrimaryKey = "", reading it
                // gives "Id".
                if (string.IsNullOrEmpty(_primarykey))
                    return "Id";
                else
                    return _primarykey;
            }
            set { _primarykey = value; }
        }
        /// <summary>
        /// 是否为缓存数据库，只有为缓存数据库时，才能在数据库中修改
        /// </summary>
        public bool Cachable
        {
            set;
            get;
        }
        /// <summary>
        /// 是否已缓存数据，如果缓存数据，更新时，先查询是否
        /// 存在该数据，如果不存在，需要插入数据。
        /// </summary>
        public bool Cached
        {
            set;
            get;
        }
    }


}
