/*
 * Grid that can number its rows in the row header: IsEnableAutoSort widens the header, and each
 * row's post-paint draws its number.
 */
using System.Drawing;
using System.Windows.Forms;
namespace WMS.Man.Control
{
    public class DataGridViewEx : DataGridView
    {

        #region 数据网格重载
        private SolidBrush solidBrush;
        private bool _isEnableAutoSort;
        public DataGridViewEx()
        {
            // The brush copies the header fore color once, so later style changes do not recolour
            // the numbers.
            solidBrush = new SolidBrush(this.RowHeadersDefaultCellStyle.ForeColor);
        }

        public bool IsEnableAutoSort
        {
            get
            {
                return _isEnableAutoSort;
            }
            set
            {
                _isEnableAutoSort = value;
                if (value)
                    this.RowHeadersWidth = 45;
                else
                    base.RowHeadersWidth = 15;
            }
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            if (_isEnableAutoSort && this.RowHeadersVisible)
            {
                // RowIndex is zero-based, so row 0 shows 1, drawn 15 px right and 5 px down from
                // the row's corner; base post-paint and its event run only here.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, solidBrush, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + 5);
                base.OnRowPostPaint(e);
            }
        }

    }

    #endregion
}
