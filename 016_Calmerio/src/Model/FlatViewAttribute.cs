using System;

namespace Calmerio.Model
{
    /// <summary>
    /// 扁平界面标示(顺序)
    /// </summary>
    public class FlatViewAttribute : Attribute
    {
        /// <summary>
        /// 扁平界面标示(顺序) 默认构造函数
        /// </summary>
        public FlatViewAttribute()
        {
            // Only the parameterless constructor turns formatting on; with the sort constructor
            // FormattingEnabled stays false.
            FormattingEnabled = true;
        }

        /// <summary>
        /// 扁平界面标示(顺序)
        /// </summary>
        /// <param name="sort"></param>
        public FlatViewAttribute(int sort)
        {
            Sort = sort;
        }

        /// <summary>
        /// 顺序
        /// </summary>
        public int Sort { get; set; }

        public string Format { get; set; }

        public DataUpdateMode DataSourceUpdateMode { get; set; }

        /// <summary>
        /// 启用格式化
        /// </summary>
        public bool FormattingEnabled { get; set; }

        /// <summary>
        ///  高亮 readonly 时 设为true (主键)
        /// </summary>
        public bool HighLight { get; set; }
    }
}
