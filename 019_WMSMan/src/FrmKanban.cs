/*
 * Shows a full-screen grid of label cells for warehouse task lines and fills them with counts
 * taken from a server. ShowForm builds the line list once from GetLines and places each line's
 * labels into the table by reflecting over DisplayIndex attributes. It then starts a timer whose
 * ticks call RefreshData. RefreshData fetches new data at most every three minutes and copies
 * counts into lines whose Type and Sort match a server item. It then shifts the Sort values of the
 * cached items so that later ticks show different items in the same rows.
 */
using Mibevan.Framework.Common.Log;
using Mibevan.WMS.RF.Host.MH.Front;
using Smart.Data.WMS;
using Smart.Main;
using Smart.Main.Bll;
using Smart.Win;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace WMS.Man
{
    public class FrmKanban : Form
    {
        /// <summary>
        /// The fixed display lines in grid row order, built once by ShowForm; their labels are the
        /// controls placed in the table.
        /// </summary>
        IEnumerable<ValueLine> Views;
        /// <summary>
        /// Last data returned by the server; kept between fetches so timer ticks without a fetch
        /// reuse and re-rotate it.
        /// </summary>
        IEnumerable<KanbanServiceKanban> Items;
        bool _showRec = false;
        /// <summary>
        /// Time of the last fetch attempt, set before the call is made, so a failed fetch also
        /// waits out the three-minute gap.
        /// </summary>
        DateTime? lastUpdate = null;
        /// <summary>
        /// Items with Sort at or below this value form the block that UpdateNextData moves behind
        /// the rest.
        /// </summary>
        int items_count = 2;
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Timer timer1;

        public FrmKanban()
        {
            InitializeComponent();
            // The 48-point font replaces the 32-point designer font only when a secondary screen
            // wider than 1900 pixels in working area exists.
            var second = Screen.AllScreens.Where(x => !x.Primary).FirstOrDefault();
            if (second != null)
            {
                if (second.WorkingArea.Width > 1900)
                    this.Font = new System.Drawing.Font("SimSun", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            }
            Left = 0;
            Top = 0;
            ShowInTaskbar = false;
        }
        public void ShowForm()
        {
            _showRec = AppState.AppConfig.Receipt.IsEnabled;
            // ToList is needed because GetLines is an iterator that creates new labels on every
            // enumeration; without it RefreshData would update labels that are not in the grid.
            Views = GetLines().ToList();
            Visible = false;
            InitGrid();
            // DoubleBuffered is a protected property, so it is set through reflection to reduce
            // flicker when many labels repaint on each refresh.
            typeof(TableLayoutPanel).
         GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic |
             System.Reflection.BindingFlags.Instance).
         SetValue(tableLayoutPanel1, true, null);
            RefreshData();
            Show();
            // Overrides the designer interval of 60000; ticks every 10 seconds, but CanRefresh
            // limits server calls to one per three minutes.
            timer1.Interval = 10000;
            timer1.Enabled = true;
            // Prefers a secondary screen that does not start at x = 0 and falls back to the
            // primary screen, then covers that screen's full bounds.
            var second = Screen.AllScreens.Where(x => !x.Primary&&x.Bounds.Left!=0).FirstOrDefault();
            if (second == null)
            {
                second = Screen.AllScreens.Where(x => x.Primary).FirstOrDefault();
            }
            Left = second.Bounds.Left;
            Top = second.Bounds.Top;
            Width = second.Bounds.Width;
            Height = second.Bounds.Height;
        }
        void InitGrid()
        {
            // Matches the lines GetLines yields: title, header, putaway, move, five pick and five
            // review rows make 14, and the receipt row makes 15.
            if (_showRec)
                tableLayoutPanel1.RowCount = 15;
            else tableLayoutPanel1.RowCount = 14;
            tableLayoutPanel1.RowStyles.Clear();
            // Adds two more styles than rows; the first row gets 70 and the rest 50, and percent
            // sizes are relative, so the title row is 1.4 times the height of the other rows.
            for (int i = 0; i < tableLayoutPanel1.RowCount + 2; i++)
            {
                if (i == 0)
                    tableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
                else
                    tableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            }
            tableLayoutPanel1.ColumnCount = 8;
            tableLayoutPanel1.ColumnStyles.Clear();
            // Eight columns match DisplayIndex values 0 to 7; nine equal column styles are added.
            for (int i = 0; i < tableLayoutPanel1.ColumnCount + 1; i++)
            {
                tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            }
            this.ShowData();
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
        }
        private float chang_text_size(string s, int width, int height)
        {
            float chang_size = 0;
            // Font size scales with width per character and is capped at height minus 3; e.g.
            // width 200 and a 10-character string give 24, and height 20 caps that to 17. An empty
            // string yields infinity, which the cap reduces to height minus 3.
            chang_size = (float)(width * 1.2 / s.Length);
            if (chang_size > height - 3)
            {
                chang_size = height - 3;
            }
            return chang_size;
        }
        void ShowData()
        {
            int row = 0;
            // Each line in Views becomes one grid row, and its index is the row number.
            foreach (var item in Views)
            {
                var t = item.GetType();
                var props = t.GetProperties();
                foreach (var prop in props)
                {
                    // Only properties carrying DisplayIndex become cells, so Type and Sort on
                    // ValueLine are skipped.
                    var attrs = prop.GetCustomAttributes(colidx, true);
                    if (attrs.Count() == 0) continue;
                    var attr = attrs.Cast<DisplayIndexAttribute>().First();
                    ValueObject value = prop.GetValue(item, null) as ValueObject;
                    // Unset properties leave their cell empty, e.g. lower pick rows have no Title,
                    // which leaves column 0 free for the spanning title above.
                    if (value == null) continue;
                    tableLayoutPanel1.Controls.Add(value.label);
                    tableLayoutPanel1.SetRow(value.label, row);
                    tableLayoutPanel1.SetColumn(value.label, attr.ColumnIndex);
                    // Spans come from the ValueObject, not from the attribute's ColumnSpan, and a
                    // span of 0 leaves the default of one cell.
                    if (value.ColSpan > 0)
                        tableLayoutPanel1.SetColumnSpan(value.label, value.ColSpan);
                    if (value.RowSpan > 0)
                        tableLayoutPanel1.SetRowSpan(value.label, value.RowSpan);
                }

                row++;
            }
        }
        /// <summary>
        /// Collects the DisplayIndex attributes from every property of the given type.
        /// </summary>
        IEnumerable<DisplayIndexAttribute> GetColumnDefs(Type t)
        {
            return t.GetProperties().SelectMany(x => x.GetCustomAttributes(typeof(DisplayIndexAttribute), true)).Cast<DisplayIndexAttribute>();
        }
        /// <summary>
        /// Attribute type passed to GetCustomAttributes in ShowData.
        /// </summary>
        static System.Type colidx = typeof(DisplayIndexAttribute);
        public void Test1()
        {
            var data = GetLines();
            var colcount = GetColumnCount();
            Console.WriteLine(colcount);
        }
        /// <summary>
        /// Returns the highest ColumnIndex, not a count; for ValueLine this is 7. Needs Views to be
        /// set and non-empty, since GetColumnDefs calls First.
        /// </summary>
        int GetColumnCount()
        {
            return GetColumnDefs().Max(x => x.ColumnIndex);
        }
        IEnumerable<DisplayIndexAttribute> GetColumnDefs()
        {
            var t = Views.First().GetType();
            return t.GetProperties().SelectMany(x => x.GetCustomAttributes(typeof(DisplayIndexAttribute), true)).Cast<DisplayIndexAttribute>();
        }
        /// <summary>
        /// Defines every grid row in display order; the Type and Sort given to each line are the
        /// keys RefreshData matches against server items.
        /// </summary>
        IEnumerable<ValueLine> GetLines()
        {
            yield return new ValueLine(string.Empty)
            {
                Title = new ValueObject("新界面WMS-仓库作业情况动态看板", 0, 8)
            };
            yield return new ValueLine(string.Empty)
            {
                Title = new ValueObject("项目", 0, 2),
                Todo = new ValueObject("计划"),
                Doing = new ValueObject("进行"),
                Done = new ValueObject("完成"),
                DayCount = new ValueObject("本日"),
                WeekCount = new ValueObject("本周"),
                MonthCount = new ValueObject("本月"),
            };
            // The receipt row appears only when receipts are enabled in the configuration, which
            // is why InitGrid changes the row count.
            if (_showRec)
            {
                yield return new ValueLine(KanbanDataTypes.receipt_type_id)
                {
                    Title = new ValueObject("验收"),
                    Todo = new ValueObject("0"),
                    Doing = new ValueObject("0"),
                    Done = new ValueObject("0"),
                    DayCount = new ValueObject("0"),
                    WeekCount = new ValueObject("0"),
                    MonthCount = new ValueObject("0"),
                };
            }
            yield return new ValueLine(KanbanDataTypes.putaway_type_id)
            {
                Title = new ValueObject("上架"),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0"),

            };
            yield return new ValueLine("move")
            {
                Title = new ValueObject("移库"),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0"),

            };
            // Title spans five rows, covering this line and the four pick lines after it, which
            // leave Title unset.
            yield return new ValueLine("pick",1)

            {
                Title = new ValueObject("分拣",5,0),
                SubTitle = new ValueObject("合计"),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0"),
            };
            // Sort 2 to 5 rows start with an empty subtitle, which RefreshData replaces with the
            // matching item's Name.
            yield return new ValueLine("pick",2)

            {
 
                SubTitle = new ValueObject(""),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0"),
            };
            yield return new ValueLine("pick",3)

            {
 
                SubTitle = new ValueObject(""),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0"),
            };
            yield return new ValueLine("pick",4)

            {
 
                SubTitle = new ValueObject(""),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0"),
            };
            yield return new ValueLine("pick",5)

            {
                SubTitle = new ValueObject(""),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0"),
            };

            yield return new ValueLine("review",1)
            {
                Title = new ValueObject("复核",5,0),
                SubTitle = new ValueObject("合计"),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0"),
            };
 
            yield return new ValueLine("review",2)
            {
 
                SubTitle = new ValueObject(""),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0"),
            };
            yield return new ValueLine("review",3)
            {
 
                SubTitle = new ValueObject(""),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0"),
            };
            yield return new ValueLine("review",4)
            {
 
                SubTitle = new ValueObject(""),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0"),
            };
            yield return new ValueLine("review",5)
            {
 
                SubTitle = new ValueObject(""),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0"),
            };

        }

        /// <summary>
        /// Marks a property as a grid cell and gives its column index; the one-argument form sets
        /// ColumnSpan to 1.
        /// </summary>
        public class DisplayIndexAttribute : Attribute
        {
            public DisplayIndexAttribute(int columnIndex)
                : this(columnIndex, 1)
            {

            }
            public DisplayIndexAttribute(int columnIndex, int columnspan)
            {
                this.ColumnIndex = columnIndex;
                this.ColumnSpan = columnspan;
            }
            public int ColumnIndex { get; private set; }
            public int ColumnSpan { get; private set; }
        }
        public class LineItem
        {

            [DisplayIndex(0)]
            public ValueObject Title { get; set; }
            [DisplayIndex(1)]
            public ValueObject SubTitle { get; set; }
        }
        /// <summary>
        /// Type and Sort identify the line for matching with server items; Sort stays 0 when the
        /// one-argument constructor is used.
        /// </summary>
        public class ValueLine : LineItem
        {
            public ValueLine(string type)
            {
                this.Type = type;
            }
            public ValueLine(string type,int sort)
            {
                this.Type = type;
                this.Sort = sort;
            }
            public int Sort { get; set; }
            public string Type { get; set; }
            [DisplayIndex(2)]
            public ValueObject Todo { get; set; }
            [DisplayIndex(3)]
            public ValueObject Doing { get; set; }
            [DisplayIndex(4)]
            public ValueObject Done { get; set; }

            [DisplayIndex(5)]
            public ValueObject DayCount { get; set; }
            [DisplayIndex(6)]
            public ValueObject WeekCount { get; set; }
            [DisplayIndex(7)]
            public ValueObject MonthCount { get; set; }

        }
        public class ValueObject
        {
            /// <summary>
            /// Creates the label that shows the value and that ShowData adds to the table; a span
            /// of 0 means no span is set.
            /// </summary>
            public ValueObject(string value, int rowspan, int colspan)
            {
                label = new System.Windows.Forms.Label();
                label.Anchor = System.Windows.Forms.AnchorStyles.None;
                label.AutoSize = false;
                label.Dock = System.Windows.Forms.DockStyle.Fill;

                RowSpan = rowspan;
                ColSpan = colspan;
                Value = value;
                Int32 test1 = 0;
                // Alignment is chosen only here: numeric text such as "0" is right-aligned and
                // other text is centred. Setting Value later does not change it.
                if (Int32.TryParse(value, out test1))
                {
                    label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                }
                else
                    label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            }
            public ValueObject(string value)
                : this(value, 0, 0) { }
            public int ColSpan { get; set; }

            public int RowSpan { get; set; }

            public System.Windows.Forms.Label label { get; set; }

            /// <summary>
            /// Reads and writes the label text, so assigning Value updates the screen directly.
            /// </summary>
            public string Value
            {
                get
                {
                    return this.label.Text;
                }
                set
                {
                    this.label.Text = value;
                }
            }
        }

        private void Form2_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on each timer tick, every 10 seconds once ShowForm has set the interval.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            RefreshData();
        }
        /// <summary>
        /// Fetches new data only when CanRefresh allows; otherwise it redraws from the cached
        /// Items, which PrepareNextData rotated on the previous call.
        /// </summary>
        void RefreshData()
        {
            if (CanRefresh())
            {
                try
                {
                    Items = Helper.CallServerNoWait<Service, IEnumerable<KanbanServiceKanban>>((srv) =>
                    {
                        return srv.GetKanbanData();
                    });
                }
                catch
                {
                    // On a failed fetch the labels keep their previous values, and no rotation
                    // happens on this tick.
                    return;
                }
            }
            if (Items == null) return;
            // Pairs every line with every item and keeps the pairs whose Type and Sort are equal,
            // so a line with no matching item keeps its old text.
            var viewdata = from v in Views
                           from i in Items
                           select new
                           {
                               v,
                               i
                           };
            var datas = (from a in viewdata where a.v.Type == a.i.Type && a.v.Sort == a.i.Sort select a).Select(a => new { a.v, a.i });
            foreach (var item in datas.ToList())
            {
                // Only lines that have a SubTitle take the item's Name; lines such as putaway have
                // none.
                if (item.v.SubTitle != null)
                    item.v.SubTitle.Value = item.i.Name;
                item.v.Todo.Value = item.i.Todo.ToString();
                item.v.Doing.Value = item.i.Doing.ToString();
                item.v.Done.Value = item.i.Done.ToString();
                item.v.DayCount.Value = item.i.DayCount.ToString();
                item.v.WeekCount.Value = item.i.WeekCount.ToString();
                item.v.MonthCount.Value = item.i.MonthCount.ToString();
            }
            // Rotation happens after display, so the next tick shows the new order even without a
            // fetch.
            PrepareNextData();

        }
        /// <summary>
        /// Rotates each type separately.
        /// </summary>
        void PrepareNextData()
        {
           
            // Summary items are left out, and types with only one non-summary item are not
            // rotated.
            var groups = from item in Items
                               where item.IsSummary==false
                               group item by item.Type into four
                               where four.Count()>1
                               select four;

            foreach (var item in groups)
            {
                UpdateNextData(item);
            }

        }
        /// <summary>
        /// 更新下一组数据
        /// </summary>
        private void UpdateNextData(IEnumerable<KanbanServiceKanban> items)
        {
            // Rotates the group; e.g. Sort 1 to 5 with items_count 2: items 3, 4 and 5 drop by 2
            // to 1, 2 and 3, and items 1 and 2 rise by 3 to 4 and 5. The rotation only carries
            // over if Items yields the same objects each time it is enumerated.
            var showItems = items.Where(x => x.Sort<=items_count).ToList();
            var nextItems = items.Where(x => x.Sort > items_count).ToList();
            var count = showItems.Count;

            foreach (var item in nextItems)
            {
                item.Sort-=count;
            }

            var nextCount = nextItems.Count;
            foreach (var item in showItems)
            {
                item.Sort+=nextCount;
            }

        }
        /// <summary>
        /// The first call always fetches. Later calls fetch only after more than three minutes, so
        /// at 10-second ticks the next fetch happens on roughly the 19th tick.
        /// </summary>
        bool CanRefresh()
        {
            if (lastUpdate == null)
            {
                lastUpdate = DateTime.Now;
                return true;
            }
            else
            {
                if (lastUpdate.Value.AddMinutes(3) < DateTime.Now)
                {
                    lastUpdate = DateTime.Now;
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// String keys matched against ValueLine.Type; GetLines uses the same values for move, pick
        /// and review as literals.
        /// </summary>
        public class KanbanDataTypes
        {
            public const string receipt_type_id = "receipt";
            public const string putaway_type_id = "putaway";
            public const string review_type_id = "review";
            public const string pick_type_id = "pick";
            public const string move_type_id = "move";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer defaults; InitGrid later clears and replaces these row and column styles. The
        /// black background and red text are inherited by the labels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 699F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1263, 699);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmKanban
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(22F, 43F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1263, 699);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("SimSun", 32F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.Red;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(11);
            this.Name = "FrmKanban";
            this.Text = "Form2";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.ResumeLayout(false);
        }
    }
}
