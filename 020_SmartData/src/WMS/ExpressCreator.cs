using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Calmerio.Helper;

namespace Smart.Data.WMS
{
    /// <summary>
    /// The columns a grid of T shows, in order, each named by a property expression;
    /// DataGridHelper.UpdateColumns lays the grid out from it.
    /// </summary>
    public class ExpressCreator<T>
    {
        private readonly List<ColumnProp> _colums = new List<ColumnProp>();

        public IEnumerable<ColumnProp> Colums
        {
            get { return _colums; }
        }

        /// <summary>
        /// Adds the column with the template's header, width and style; the grid decides whether
        /// it can be edited.
        /// </summary>
        public ExpressCreator<T> Add<TP>(Expression<Func<T, TP>> expr)
        {
            return Add(expr, false, 0, DataGridViewAutoSizeColumnMode.NotSet, null, null);
        }

        public ExpressCreator<T> Add<TP>(Expression<Func<T, TP>> expr, bool isReadOnly, int width, DataGridViewAutoSizeColumnMode sizeMode, string title)
        {
            return Add(expr, isReadOnly, width, sizeMode, title, null);
        }

        /// <summary>
        /// Adds the column; a width of 0, NotSet and an empty header keep the template's values. A
        /// code column (isCodeCol) is shown read-only.
        /// </summary>
        public ExpressCreator<T> Add<TP>(Expression<Func<T, TP>> expr, bool isCodeCol, int width, DataGridViewAutoSizeColumnMode colMode, string header, DataGridViewCellStyle style)
        {
            return Add(GetName(expr.Body), isCodeCol, width, colMode, header, style);
        }

        private ExpressCreator<T> Add(string name, bool isReadOnly, int width, DataGridViewAutoSizeColumnMode sizeMode, string title, DataGridViewCellStyle style)
        {
            _colums.Add(new ColumnProp
            {
                Name = name,
                Sort = _colums.Count,
                IsReadOnly = isReadOnly,
                Width = width,
                SizeMode = sizeMode,
                Title = title,
                Style = style
            });
            return this;
        }

        /// <summary>
        /// Adds the medical-device columns of IAppInv (device batch and UDI) after the others.
        /// </summary>
        public ExpressCreator<T> AddIsApp<TI>()
        {
            if (!typeof(IAppInv).IsAssignableFrom(typeof(TI))) return this;
            if (!_colums.Any(x => x.Name == "sbat_code"))
                Add("sbat_code", true, DataGridHelper.W.BatCode, DataGridViewAutoSizeColumnMode.NotSet, "器械批号", null);
            if (!_colums.Any(x => x.Name == "udi"))
                Add("udi", true, DataGridHelper.W.W80, DataGridViewAutoSizeColumnMode.NotSet, "UDI", null);
            return this;
        }

        private static string GetName(Expression e)
        {
            // A value-type property comes wrapped in a Convert.
            var u = e as UnaryExpression;
            if (u != null) e = u.Operand;
            var m = e as MemberExpression;
            if (m == null) throw new ArgumentException("列必须是属性表达式");
            return m.Member.Name;
        }
    }

    /// <summary>
    /// One grid column of an ExpressCreator: the bound property and how it is shown.
    /// </summary>
    public class ColumnProp
    {
        public string Name { get; set; }
        public int Sort { get; set; }
        public bool IsReadOnly { get; set; }
        public int Width { get; set; }
        public DataGridViewAutoSizeColumnMode SizeMode { get; set; }
        public string Title { get; set; }
        public DataGridViewCellStyle Style { get; set; }
    }

    internal static class MessageExtention
    {
        public static void ErrrorMessageBox(this string text)
        {
            Misc.ErrrorMessageBox(text);
        }
    }
}
