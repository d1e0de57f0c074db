/*
 * Holds the coding attributes (one root CodeableAttribute and many CodeableNodeAttribute nodes), a
 * resource-string lookup, sort renumbering, and master-detail helpers. AddDetail and RemoveDetail
 * find the detail collection by reflection through GetDetails. They keep ISortable sort numbers
 * running 1..n as items move between masters.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Reflection;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Resources;
using Calmerio.Sys;

namespace Calmerio.Model
{
    #region 参数
    internal static class AttributeExtention
    {
        /// <summary>
        /// A null type returns the key itself. Otherwise the type's static ResourceManager property
        /// is read by reflection and its getter is invoked with no target. A type without that
        /// property makes GetProperty return null, and the call throws. A missing key gives
        /// GetString's null.
        /// </summary>
        public static string GetResourceString(this Attribute atb, string key, System.Type restype)
        {
            if (restype == null)
                return key;

            Object baseres = restype.GetProperty("ResourceManager").GetGetMethod().Invoke(null, null);
            var manger = baseres as ResourceManager;
            if (manger != null)
                return manger.GetString(key);

            return key;
        }

    }

    /// <summary>
    /// 内置编码参数class
    /// </summary>
    public class CodeableAttribute : Attribute, ISystemDefaultValueAttribute
    {
        /// <summary>
        /// Name and ResourceType stay null, so NameValue returns null. SpareChar starts as
        /// char.MinValue ('\0').
        /// </summary>
        public CodeableAttribute(string id)
        {
            this.Id = id;
            SpareChar = char.MinValue;
        }

        public CodeableAttribute(string id, string name, System.Type resourceType)
        {
            this.Id = id;
            this.Name = name;
            this.ResourceType = resourceType;
            SpareChar = char.MinValue;
        }

        /// <summary>
        /// 编码字段含义
        /// </summary>
        public string Id { get; set; }

        public string Name { get; set; }


        public System.Type ResourceType { get; set; }

        /// <summary>
        /// 资源--》NameValue
        /// </summary>
        public string NameValue
        {
            // Falls back to Name itself when ResourceType is null or its ResourceManager property
            // holds no ResourceManager.
            get { return this.GetResourceString(Name, ResourceType); }
        }


        /// <summary>
        /// SpareChar特殊给值字符   原理 小于global的时候拥字符补
        /// 
        /// 当值的长度不够需要补足的时候用什么字符
        /// </summary>
        public char SpareChar { get; set;}


        /// <summary>
        /// Root attributes answer true and node attributes answer false, which is how the two kinds
        /// are told apart through ISystemDefaultValueAttribute.
        /// </summary>
        public bool IsRoot()
        {
            return true;
        }
        
    }


    /// <summary>
    /// 内置编码参数class
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class CodeableNodeAttribute : Attribute, ISystemDefaultValueAttribute
    {

        /// <summary>
        /// Parsing CGRNodeType.Property's own name always yields Property. Format defaults to an
        /// empty string and Length to 3.
        /// </summary>
        public CodeableNodeAttribute(int sort, string value)
        {
            //不指明 none 表示为普通节点
            this.Type = (CGRNodeType)Enum.Parse(typeof(CGRNodeType), CGRNodeType.Property.ToString());
            this.Sort = sort;
            this.Value = value;
            this.Format = "";
            this.Length = 3;
        }

        public CodeableNodeAttribute(int sort, string value, string format)
        {
            //不指明 none 表示为普通节点
            this.Type = (CGRNodeType)Enum.Parse(typeof(CGRNodeType), CGRNodeType.Property.ToString());
            this.Sort = sort;
            this.Value = value;
            this.Format = format;
            this.Length = 3;
        }

        /// <summary>
        /// The type string is parsed by member name and is case-sensitive. An unknown name throws
        /// ArgumentException from Enum.Parse.
        /// </summary>
        public CodeableNodeAttribute(int sort, string value, string format, string type, int length)
        {
            //不指明 none 表示为普通节点
            this.Type = (CGRNodeType)Enum.Parse(typeof(CGRNodeType), type);
            this.Sort = sort;
            this.Value = value;
            this.Format = format;
            this.Length = length;
        }

        /// <summary>
        /// 编码字段含义
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 节点类型
        /// 
        /// 参考 CGRNodeType
        /// </summary>
        public CGRNodeType Type { get; set; }

        /// <summary>
        /// 排序
        /// (从1开始)
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 属性值
        /// 属性 : 属性名
        /// 区间 : 起始数字
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// 公式
        /// 
        /// mapping 时   ";" 分割一对对应值
        /// </summary>
        public string Format { get; set; }

        public int Length { get; set; }

        public bool IsRoot()
        {
            return false;
        }
    }

    #endregion
    
    public static class ISort_rule
    {
        /// <summary>
        /// Renumbers items 1..n in order of their current sort. OrderBy reads all keys before
        /// yielding, so changing sort inside the loop does not reorder it, and equal sorts keep
        /// their input order. Example: 2, 5, 5, 9 become 1, 2, 3, 4. Only items whose number
        /// changes are written.
        /// </summary>
        public static void Refresh(IEnumerable<ISortable> obj)
        {
            int sort = 1;
            
            foreach (var item in obj.OrderBy(x => x.sort))
            {
                if (item.sort != sort)
                {
                    item.sort = sort;
                }
                sort++;
            }
        }
    }


    public static class HasMasterHelper
    {
        /// <summary>
        /// 根据 TD 查询类型
        /// </summary>
        /// <typeparam name="TD"></typeparam>
        /// <param name="master"></param>
        /// <returns></returns>
        static System.Collections.Generic.ICollection<TD> GetDetails<TD>(this IEntity master) where TD : IEntity
        {
            var res = (from p in master.GetType().GetProperties()
                       where typeof(ICollection<TD>).IsAssignableFrom(p.PropertyType)
                       select p).FirstOrDefault();

            var detailsobj = res.GetValue(master, null) as ICollection<TD>;

            return detailsobj;
        }

        /// <summary>
        /// 往明细增加
        /// </summary>
        /// <typeparam name="TD"></typeparam>
        /// <param name="master"></param>
        /// <param name="detail"></param>
        /// <param name="orgmaster"></param>
        public static void AddDetail<TD>(this IEntity master, TD detail, IEntity orgmaster) where TD : IEntity
        {
            if (orgmaster != null)
            {
                (orgmaster as IEntity).RemoveDetail(detail);
            }


            var details = GetDetails<TD>(master);

            var sd = detail as ISortable;
            if (sd != null) sd.sort = details.Count + 1;

            details.Add(detail);
        }

        /// <summary>
        /// 往明细删除
        /// </summary>
        /// <typeparam name="TD"></typeparam>
        /// <param name="bill"></param>
        /// <param name="detail"></param>
        public static void RemoveDetail<TD>(this IEntity bill, TD detail) where TD : IEntity
        {

            var details = GetDetails<TD>(bill);
            var _x = detail as ISortable;

            bool isorder = detail != null;
            if (isorder)
            {
                foreach (var d in details.OfType<ISortable>().Where(d => d.sort > _x.sort))
                {
                    d.sort--;
                }
            }

            details.Remove(detail);
        }
    }
}
