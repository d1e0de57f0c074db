/*
 * Owner-drawn TabControl that paints each tab header with a two-colour vertical gradient, a border
 * and an optional close cross, and removes the selected tab when its close area is clicked.
 * OnPaint walks the tab pages, computes each header's close rectangle with GetCloseRect and hands
 * the header to DrawTabPage. When the pointer is over a close rectangle, drawclose paints a
 * highlighted cross on top. The rectClose and above fields are overwritten by every paint and
 * mouse-down, so they hold only the result for the last tab checked. Each colour setter and every
 * mouse move calls Invalidate so the next paint shows the change or the hover state.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
namespace Calmerio.Win
{
    /// <summary>
    /// 类似QQ界面的选择卡空间，美观大方。
    /// </summary>
    public class MDITabControl : TabControl
    {
        /// <summary>
        /// True when the pointer was inside the close rectangle most recently computed, by either
        /// OnPaint or OnMouseDown.
        /// </summary>
        private bool above = false;
        /// <summary>
        /// Close-button rectangle of the tab last processed; callers recompute it before use rather
        /// than relying on an earlier value.
        /// </summary>
        private Rectangle rectClose;
        /// <summary>
        /// 关闭事件
        /// </summary>
        public FormClosingEventHandler TabClosing { get; set; }
        /// <summary>
        /// 显示关闭按钮
        /// </summary>
        [Description("是否显示关闭按钮"), Category("自定义属性")]
        public bool Showclose_button
        {
            get
            {
                return ShowCloseButton;
            }
            set
            {
                ShowCloseButton = value;
                // Repaints at once so the close crosses appear or disappear without waiting for
                // another redraw.
                this.Invalidate();
            }
        }
        /// <summary>
        /// 是否显示关闭按钮，默认显示
        /// </summary>
        private bool ShowCloseButton = true;
        /// <summary>
        /// 边框颜色，默认（157, 162, 168）
        /// </summary>
        private Color _lineColor = Color.FromArgb(157, 162, 168);
        /// <summary>
        /// 绘制边框颜色
        /// </summary>
        [Description("设置边线的颜色"), Category("自定义属性")]
        public Color Linecolor
        {
            get
            {
                return _lineColor;
            }
            set
            {
                _lineColor = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 默认标签头框渐变色1
        /// </summary>
        private Color _ColorDefaultA = Color.FromArgb(231, 231, 231);
        /// <summary>
        /// 默认标签头框渐变色1
        /// </summary>
        [Description("设置标签的渐变色A"), Category("自定义属性")]
        public Color Colordefaulta
        {
            get
            {
                return _ColorDefaultA;
            }
            set
            {
                _ColorDefaultA = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 默认标签头框渐变色2
        /// </summary>
        private Color _ColorDefaultB = Color.FromArgb(255, 255, 255);
        /// <summary>
        /// 默认标签头框渐变色2
        /// </summary>
        [Description("设置标签的渐变色B"), Category("自定义属性")]
        public Color Colordefaultb
        {
            get
            {
                return _ColorDefaultB;
            }
            set
            {
                _ColorDefaultB = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 选中标签标签头框渐变色1
        /// </summary>
        private Color _ColorActivateA = Color.FromArgb(184, 203, 217);
        /// <summary>
        /// 选中标签标签头框渐变色1
        /// </summary>
        [Description("点击标签的渐变色A"), Category("自定义属性")]
        public Color Coloractivatea
        {
            get
            {
                return _ColorActivateA;
            }
            set
            {
                _ColorActivateA = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 选中标签标签头框渐变色2
        /// </summary>
        private Color _ColorActivateB = Color.FromArgb(255, 255, 255);
        /// <summary>
        /// 选中标签标签头框渐变色2
        /// </summary>
        [Description("点击标签的渐变色B"), Category("自定义属性")]
        public Color Coloractivateb
        {
            get
            {
                return _ColorActivateB;
            }
            set
            {
                _ColorActivateB = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 关闭按钮线条的颜色
        /// </summary>
        private Color CloseButton = Color.Black;
        /// <summary>
        /// 关闭按钮线条的颜色
        /// </summary>
        [Description("关闭按钮无操作的颜色"), Category("自定义属性")]
        public Color CloseButtonColor
        {
            get
            {
                return CloseButton;
            }
            set
            {
                CloseButton = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 关闭按钮线条获得焦点的颜色
        /// </summary>
        private Color closebutton_focuse = Color.White;
        /// <summary>
        /// 关闭按钮线条获得焦点的颜色
        /// </summary>
        [Description("关闭按钮获昨焦点的颜色"), Category("自定义属性")]
        public Color Closebuttonfocuse
        {
            get
            {
                return closebutton_focuse;
            }
            set
            {
                closebutton_focuse = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 关闭按钮的背景色
        /// </summary>
        private Color closebutton_fill = SystemColors.ControlDark;
        /// <summary>
        /// 关闭按钮的背景色
        /// </summary>
        [Description("关闭按钮的填充色"), Category("自定义属性")]
        public Color Closebuttonfill
        {
            get
            {
                return closebutton_fill;
            }
            set
            {
                closebutton_fill = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 在移动的时候绘制 
        /// </summary>
        /// <param name="e">事件的参数</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Invalidating on every move lets the hover highlight of a close button follow the
            // pointer; the whole control repaints each time.
            this.Invalidate();
            base.OnMouseMove(e);
        }
        /// <summary>
        /// 在Mouse单击的时候移除标签
        /// </summary>
        /// <param name="e">事件的参数</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the selected tab's close area is hit-tested, so a click on the cross of any
            // other tab does not remove it here.
            base.OnMouseDown(e);
            if (ShowCloseButton)
            {
                // With no selected tab, for example when there are no pages, there is nothing to
                // close.
                if (SelectedIndex < 0) return;
                // The cursor position is read from Control.MousePosition and converted to client
                // coordinates, rather than taken from e.
                Point p = this.PointToClient(Control.MousePosition);
                rectClose = GetCloseRect(GetTabRect(SelectedIndex));
                above = rectClose.Contains(p);
                if (above)
                {
                    if (TabClosing != null)
                    {
                        // The handler receives the selected TabPage as sender and a
                        // FormClosingEventArgs with UserClosing; setting Cancel to true keeps the
                        // page.
                        var ce = new FormClosingEventArgs(CloseReason.UserClosing, false);
                        TabClosing(SelectedTab, ce);
                        if (ce.Cancel) return;
                    }
                    // Reached only when there is no TabClosing handler or the handler left Cancel
                    // false.
                    this.TabPages.Remove(this.SelectedTab);
                }
            }
        }
        /// <summary>
        /// 设置样式
        /// </summary>
        private void SetStyles()
        {
            // UserPaint hands all drawing to OnPaint, AllPaintingInWmPaint with
            // OptimizedDoubleBuffer draws in one buffered pass to avoid flicker, and ResizeRedraw
            // repaints on every resize.
            SetStyle(
            ControlStyles.UserPaint |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.OptimizedDoubleBuffer |
            ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            UpdateStyles();
        }
        /// <summary>
        /// 构造
        /// </summary>
        public MDITabControl()
        {
            //设置样式
            SetStyles();
            //支持多行显示 true
            this.Multiline = true;
            //设置为填充模式
            this.SizeMode = TabSizeMode.FillToRight;
            // Creates the components container that Dispose later releases.
            InitializeComponent();
        }
        /// <summary>
        /// 绘制控件
        /// </summary>
        /// <param name="pe">事件的参数</param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // The base paint runs first and the custom border and headers are drawn over it.
            base.OnPaint(pe);
            //指定抗锯齿模式
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            //使用HighQualityBilinear的质量
            pe.Graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
            //获取标签头的高度
            int heigth = this.ItemSize.Height + 3;
            //绘制控件的边框
            Rectangle rect = new Rectangle(this.DisplayRectangle.X - 1, this.DisplayRectangle.Y - 1, this.DisplayRectangle.Width + 1, this.DisplayRectangle.Height + 1);
            //绘制边线
            pe.Graphics.DrawRectangle(new Pen(_lineColor), rect);
            //获得鼠标在标签的位置
            Point p = PointToClient(Control.MousePosition);
            //循环绘制标签页
            foreach (TabPage tp in this.TabPages)
            {
                if (ShowCloseButton)
                {
                    // Recomputed per tab, so after the loop above reflects only the last tab while
                    // each drawclose call uses this tab's value.
                    rectClose = GetCloseRect(GetTabRect(TabPages.IndexOf(tp)));
                    above = rectClose.Contains(p);
                    // DrawTabPage also sets rectClose, to the same rectangle, so the following
                    // drawclose still gets this tab's close area.
                    DrawTabPage(pe.Graphics, GetTabRect(TabPages.IndexOf(tp)), tp); //绘制标签页
                    // Drawn after the header so the filled, highlighted cross covers the plain one
                    // DrawTabPage just drew.
                    if (above) drawclose(pe.Graphics, rectClose); //绘制获得焦点的关闭按钮
                }
                else
                {
                    DrawTabPage(pe.Graphics, GetTabRect(TabPages.IndexOf(tp)), tp);
                }
            }
        }
        /// <summary>
        /// 绘制标签页
        /// </summary>
        /// <param name="graphics">Graphics控件</param>
        /// <param name="rectangle">标签头的Rectangle</param>
        /// <param name="tp">标签页</param>
        private void DrawTabPage(Graphics graphics, Rectangle rectangle, TabPage tp)
        {
            // Ellipsis trimming with NoWrap keeps a long caption on one line, cut with "…" at the
            // text rectangle's edge.
            StringFormat stringformat = new StringFormat();
            int ImageIconWidth = 0;
            stringformat.Trimming = StringTrimming.EllipsisCharacter;
            stringformat.FormatFlags = StringFormatFlags.NoWrap;
            // The text is shifted right by the image width only when an ImageList is attached.
            if (this.ImageList != null) ImageIconWidth = ImageList.ImageSize.Width;
            else ImageIconWidth = 0;
            //绘制标签头框                   
            Rectangle rect = new Rectangle(rectangle.X, rectangle.Y + 2, rectangle.Width, rectangle.Height - 2);
            // Icon is placed 5 pixels in from the header's top-left corner.
            Point iconrect = new Point(rectangle.X + 5, rectangle.Y + 5);
            // Example: header at X=100, Y=0, height 24, font height 12, image width 16 gives text
            // at X=123, Y=6, width header width minus 18, height 12.
            Rectangle textrect = new Rectangle(rectangle.X + 7 + ImageIconWidth, rectangle.Y + (rectangle.Height - tp.Font.Height) / 2, rectangle.Width - 2 - ImageIconWidth, tp.Font.Height);
            // The selected tab uses the activate colours; all others use the default colours.
            if (this.SelectedTab.Equals(tp))
            {
                // Gradient runs top to bottom of the header box, from colour A at the top edge to
                // colour B at the bottom.
                graphics.FillRectangle(new LinearGradientBrush(new Point(rect.X, rect.Y), new Point(rect.X, rect.Y + rect.Height), _ColorActivateA, _ColorActivateB), rect);
                //绘制text
                graphics.DrawString(tp.Text, tp.Font, new SolidBrush(tp.ForeColor), textrect, stringformat);
                //绘制标签头边框
                graphics.DrawRectangle(new Pen(_lineColor), rect);
                //去掉标签页上面的边框
                graphics.DrawLine(new Pen(_ColorActivateB, 3), rect.X, rect.Bottom + 1, rect.X + rect.Width, rect.Bottom + 1);
            }
            else
            {
                graphics.FillRectangle(new LinearGradientBrush(new Point(rect.X, rect.Y), new Point(rect.X, rect.Y + rect.Height), _ColorDefaultA, _ColorDefaultB), rect);
                //绘制text
                graphics.DrawString(tp.Text, tp.Font, new SolidBrush(tp.ForeColor), textrect, stringformat);
                //绘制标签头边框
                graphics.DrawRectangle(new Pen(_lineColor), rect);
            }
            // The plain cross is drawn on every tab; the hover version is added later by
            // drawclose.
            if (ShowCloseButton)
            {
                //绘制关闭按钮
                rectClose = GetCloseRect(rectangle);
                Pen p = new Pen(CloseButton, 1);
                // Two diagonals inset 2 pixels from each corner form the cross; for a 12x12 box at
                // (x,y) they run (x+2,y+2)-(x+10,y+10) and (x+2,y+10)-(x+10,y+2).
                graphics.DrawLine(p, rectClose.X + 2, rectClose.Y + 2, rectClose.X - 2 + rectClose.Width, rectClose.Y + rectClose.Height - 2);
                graphics.DrawLine(p, rectClose.X + 2, rectClose.Y - 2 + rectClose.Height, rectClose.X - 2 + rectClose.Width, rectClose.Y + 2);
            }
            try
            {
                // Any exception from ImageList.Draw is discarded so the header paint still
                // completes.
                if (ImageIconWidth != 0) ImageList.Draw(graphics, iconrect, tp.ImageIndex);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 绘制关闭按钮
        /// </summary>
        /// <param name="graphics">绘图的Graphics</param>
        /// <param name="rectclose">关闭按钮的Rectangle</param>
        private void drawclose(Graphics graphics, Rectangle rectclose)
        {
            // Fills the close box with closebutton_fill, then draws the cross in the focus colour
            // using the same diagonals as DrawTabPage.
            Pen p = new Pen(closebutton_focuse, 1);
            //绘制关闭按钮的背景色
            graphics.FillRectangle(new SolidBrush(closebutton_fill), rectclose);
            graphics.DrawLine(p, rectclose.X + 2, rectclose.Y + 2, rectclose.X - 2 + rectclose.Width, rectclose.Y + rectclose.Height - 2);
            graphics.DrawLine(p, rectclose.X + 2, rectclose.Y - 2 + rectclose.Height, rectclose.X - 2 + rectclose.Width, rectclose.Y + 2);
        }
        #region 事件
        /// <summary>
        /// 获得关闭按钮的矩形
        /// </summary>
        /// <param name="rect">标签头的矩形</param>
        /// <returns>关闭按钮的矩形</returns>
        private Rectangle GetCloseRect(Rectangle rect)
        {
            // Example: with SmallIconSize 16x16 and a header at X=100, width 120, the box starts
            // at X=204, 5 pixels below the header top, sized 12x12, leaving 4 pixels to the right
            // edge.
            Rectangle rectclose = new Rectangle(rect.X + rect.Width - SystemInformation.SmallIconSize.Width, rect.Y + 5, SystemInformation.SmallIconSize.Width * 3 / 4, SystemInformation.SmallIconSize.Height * 3 / 4);
            return rectclose;
        }
        #endregion
        #region 释放
        /// <summary>
        /// Releases the components container before the base control disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        private System.ComponentModel.IContainer components = null;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
