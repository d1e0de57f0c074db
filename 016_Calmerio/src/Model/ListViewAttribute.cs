using System;

namespace Calmerio.Model
{
    /// <summary>
    /// 特性类 列表列的显示特性
    /// </summary>
    public class ListViewAttribute : Attribute
    {
        /// <summary>
        /// Null is kept in the field, but Format reads it back as an empty string, so callers never
        /// see null.
        /// </summary>
        private string _format;
        /// <summary>
        /// Visibility is given explicitly here; the two-argument overload always sets Visible to
        /// true.
        /// </summary>
        public ListViewAttribute(int sort, int length, bool visible)
        {
            Visible = visible;
            Sort = sort;
            Length = length;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="sort">列的排序号</param>
        /// <param name="length">长度字符长度</param>
        public ListViewAttribute(int sort, int length)
        {
            Visible = true;
            Length = length;
            Sort = sort;
        }
        /// <summary>
        /// 排序 从大到小
        /// </summary>
        public int Sort { get; set; }
        /// <summary>
        /// 是否见
        /// </summary>
        public bool Visible { get; set; }
        /// <summary>
        /// 字符长度
        /// </summary>
        public int Length { get; set; }
        /// <summary>
        /// 显示格式
        /// </summary>
        public string Format { get { return _format ?? ""; } set { _format = value; } }
    }
}
