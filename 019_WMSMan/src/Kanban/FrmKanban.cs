/*
 * Builds a borderless warehouse status board: a grid of labels with one row per ValueLine, whose
 * text comes from the kanban web service and is refreshed on a timer. GetLines describes every
 * row. Init turns those rows into Views, InitGrid sizes the TableLayoutPanel, and ShowData places
 * each ValueObject label by its DisplayIndexAttribute column and its own spans. RefreshData starts
 * an asynchronous service call when CanRefresh allows it. Both RefreshData and the completion
 * handler then run AfterRefreshData, which redraws the clock cells, copies counts from Items into
 * the lines whose Type and Sort match, and rotates Sort values so the next pass shows other items.
 * Init must run before any refresh, because refreshes read Views.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;

using Smart.Data.WMS;
using Smart.Data;

namespace WMS.Man.Kanban
{
    public partial class FrmKanban : Form
    {
        /// <summary>
        /// Rows of the board in display order. A line's position in this list is its grid row, and
        /// the same label objects stay in the panel for the life of the form, so updates only
        /// change their text.
        /// </summary>
        private IEnumerable<ValueLine> Views;
        private Service _srv;
        /// <summary>
        /// Last successful service result. It is kept when a call fails and is changed in place by
        /// UpdateNextData, whose new Sort values decide which item each row shows on the next pass.
        /// </summary>
        private IEnumerable<KanbanServiceKanban> Items;
        /// <summary>
        /// Time the last service request was started, not finished; it stays null until the first
        /// request.
        /// </summary>
        private DateTime? lastUpdate;
        /// <summary>
        /// Adds the receipt row, which makes InitGrid use 15 rows instead of 14.
        /// </summary>
        private bool _showRec = false;
        /// <summary>
        /// True while an asynchronous GetKanbanData call is outstanding, so CanRefresh will not
        /// start a second one.
        /// </summary>
        private bool IsCalling = false;
        /// <summary>
        /// Sort threshold for UpdateNextData: items with Sort at or below it move to the back of
        /// their group on each pass.
        /// </summary>
        private int items_count = 2;
        public FrmKanban()
        {
            InitializeComponent();
            // The first non-primary screen, if there is one, decides the font: a working area
            // wider than 1900 pixels switches from the designer's 32-point SimSun to 48-point, and
            // the labels inherit it.
            var firstScreen = Screen.AllScreens
                .Where(x => x.Primary == false)
                .FirstOrDefault();
            if (firstScreen != null)
            {
                if (firstScreen.WorkingArea.Width > 1900)
                    this.Font = new System.Drawing.Font("SimSun", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            }
            this.Left = 0;
            this.Top = 0;
            this.ShowInTaskbar = false;
            // The completion handler must be attached before RefreshData issues the first
            // asynchronous call, or that result would not be handled.
            _srv = WSHelper.Create<Service>();
            _srv.GetKanbanDataCompleted += _srv_GetKanbanDataCompleted;
            AppContext.Instans.Call(s => s.TestCall());
        }
        /// <summary>
        /// _showRec is read before GetLines runs because the iterator checks it while being
        /// enumerated. ToList runs the iterator once, so the labels laid out by ShowData are the
        /// same objects that AfterRefreshData later updates.
        /// </summary>
        public void Init() {
             _showRec = AppContext.Instans.Configs.System.Recive.IsEnabled;
             Views = GetLines().ToList();
             this.Visible = false;
             InitGrid();
             // DoubleBuffered is not public on TableLayoutPanel, so it is set through reflection
             // to reduce flicker when many labels change text at once.
             this.tableLayoutPanel1.GetType()
            .GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
            .SetValue(this.tableLayoutPanel1, true, null);
             RefreshData();
             // KanbanRefreshDelay is in seconds, so a value of 30 gives a 30000 ms tick. Every
             // tick redraws and rotates rows, while CanRefresh limits actual service calls to one
             // per three minutes.
             this.timer1.Interval = AppContext.Instans.Configs.MatConfig.KanbanRefreshDelay * 1000;
             this.timer1.Enabled = true;
        }
        private void InitGrid()
        {

            // Row count matches what GetLines yields: title, column captions, optional receipt,
            // putaway, move, five pick lines and five review lines (2+1+1+1+5+5 = 15, or 14
            // without receipt).
            if (_showRec)
                this.tableLayoutPanel1.RowCount = 15;
            else
                this.tableLayoutPanel1.RowCount = 14;
            this.tableLayoutPanel1.RowStyles.Clear();
            // Percent styles are shared out in proportion, so the first row gets 70 parts against
            // 50 for each other row and is taller. The loop adds two styles more than RowCount.
            for (int i = 0; i < this.tableLayoutPanel1.RowCount + 2; i++)
            {
                if (i == 0)
                    this.tableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
                else
                    this.tableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            }
            // Eight columns: title, subtitle, then six counts, matching ColumnIndex 0 to 7. All
            // percent styles are equal, so the columns share the width evenly.
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Clear();
            for (int i = 0; i < this.tableLayoutPanel1.ColumnCount + 1; i++)
            {
                this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            }
            ShowData();
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;

        }

        /// <summary>
        /// Estimates a font size from the width per character (width × 1.2 ÷ length), capped at
        /// height − 3. For example, "1234" in a 100×30 cell gives 30, which is capped to 27. An
        /// empty string gives infinity from the double division and so falls to the cap; a null
        /// string throws.
        /// </summary>
        private float chang_text_size(string s,int width,int height)
        {
            float f = 0;
            f = (float)(width * 1.2 / s.Length);
            if (f > (height -3))
            {
                f= (height - 3);
            }
            return f;
        }
        /// <summary>
        /// Places every non-null ValueObject label at a row equal to its line's index in Views and
        /// a column taken from the DisplayIndexAttribute on the property that holds it.
        /// GetProperties also returns Title and SubTitle, which are inherited from LineItem.
        /// </summary>
        private void ShowData()
        {
            int idx = 0;
            foreach (var v in Views)
            {
                var type = v.GetType();
                var props = type.GetProperties();
                foreach (var item in props)
                {
                    var attrs = item.GetCustomAttributes(colidx, true);
                    if (attrs.Count() == 0)
                    {
                        continue;
                    }
                    var attr = attrs.Cast<DisplayIndexAttribute>().First();
                    var obj = item.GetValue(v, null) as ValueObject;
                    if (obj == null)
                    {
                        continue;
                    }
                    this.tableLayoutPanel1.Controls.Add(obj.label);
                    this.tableLayoutPanel1.SetRow(obj.label, idx);
                    this.tableLayoutPanel1.SetColumn(obj.label, attr.ColumnIndex);
                    // Spans come from the ValueObject, not from the attribute's ColumnSpan, and a
                    // span of 0 keeps the default single cell. For example, the first line's
                    // SubTitle at column 1 with span 6 covers columns 1 to 6, leaving column 7 for
                    // the clock.
                    if (obj.ColSpan > 0)
                        this.tableLayoutPanel1.SetColumnSpan(obj.label, obj.ColSpan);
                    if (obj.RowSpan > 0)
                        this.tableLayoutPanel1.SetRowSpan(obj.label, obj.RowSpan);
                }
                idx++;
            }

        }

        /// <summary>
        /// Marks a ValueLine property with its grid column; the one-argument form sets ColumnSpan
        /// to 1.
        /// </summary>
        public class DisplayIndexAttribute : Attribute
        {
            public DisplayIndexAttribute(int columnIndex) : this(columnIndex, 1)
            {

            }

            public DisplayIndexAttribute(int columnIndex, int columnspan)
            {
                ColumnIndex = columnIndex;
                ColumnSpan = columnspan;
            }

            public int ColumnIndex { get; private set; }
            public int ColumnSpan { get; private set; }
        }


        /// <summary>
        /// Attribute type used as the filter in ShowData's GetCustomAttributes call.
        /// </summary>
        private static Type colidx = typeof(DisplayIndexAttribute);

        /// <summary>
        /// Collects the DisplayIndexAttribute of every public property of the given type, inherited
        /// properties included.
        /// </summary>
        private IEnumerable<DisplayIndexAttribute> GetColumnDefs(Type t)
        {
            return t.GetProperties().SelectMany(x => x.GetCustomAttributes(typeof(DisplayIndexAttribute), true)).Cast<DisplayIndexAttribute>();

        }

        /// <summary>
        /// Writes the highest column index to the console. GetLines is never enumerated here, so no
        /// lines or labels are created, and GetColumnCount needs Init to have filled Views first.
        /// </summary>
        public void Test1()
        {

            var ss = GetLines();
            var x = GetColumnCount();
            Console.WriteLine(x);



        }
        /// <summary>
        /// Returns the highest ColumnIndex, not the number of columns: 7 for ValueLine, whose
        /// columns run from 0 to 7.
        /// </summary>
        private int GetColumnCount()
        {
            return GetColumnDefs().Max(x => x.ColumnIndex);
        }

        private IEnumerable<DisplayIndexAttribute> GetColumnDefs()
        {
           // Uses the runtime type of the first line, so an empty Views makes First throw.
           var type= Views.First().GetType();
            return type.GetProperties()
                .SelectMany(x => x.GetCustomAttributes(typeof(DisplayIndexAttribute), true))
                .Cast<DisplayIndexAttribute>();

        }

        /// <summary>
        /// One board row. Type and Sort form the key that AfterRefreshData matches against service
        /// items, and each ValueObject property is one cell. Lines made with the one-argument
        /// constructor keep Sort 0.
        /// </summary>
        public class ValueLine : LineItem
        {
            public ValueLine(string type)
            {
                Type = type;
            }

            public ValueLine(string type,int sort)
            {
                Type = type;
                Sort = sort;
            }
            /// <summary>
            /// All eight cells in column order, yielding null for cells the line leaves unset;
            /// callers filter out the nulls.
            /// </summary>
            public IEnumerable<ValueObject> Items
            {
                get
                {
                    yield return Title;
                    yield return SubTitle;
                    yield return Todo;
                    yield return Doing;
                    yield return Done;
                    yield return DayCount;
                    yield return WeekCount;
                    yield return MonthCount;
                }
            }

            public int Sort { get; set; }
            public string Type { get; set; }

            [DisplayIndexAttribute(2)]
            public ValueObject Todo { get; set; }

            [DisplayIndexAttribute(3)]
            public ValueObject Doing { get; set; }
            [DisplayIndexAttribute(4)]
            public ValueObject Done { get; set; }

            [DisplayIndexAttribute(5)]
            public ValueObject DayCount { get; set; }
            [DisplayIndexAttribute(6)]
            public ValueObject WeekCount { get; set; }
            [DisplayIndexAttribute(7)]
            public ValueObject MonthCount { get; set; }
        }

        /// <summary>
        /// Holds the two leading columns shared by every line, which ShowData finds by reflecting
        /// over inherited properties.
        /// </summary>
        public class LineItem
        {
            public LineItem()
            {

            }

            [DisplayIndexAttribute(0)]
            public ValueObject Title { get; set; }
            [DisplayIndexAttribute(1)]
            public ValueObject SubTitle { get; set; }
        }

        /// <summary>
        /// Wraps one Label docked to fill its cell, with spans that ShowData reads. Its text is
        /// either fixed and set through Value, or produced by a function on each Refresh.
        /// </summary>
        public class ValueObject
        {
            private Func<string> _f = null;
            public ValueObject(
                    string value, int rowspan, int colspan
                )
            {
                this.label = new System.Windows.Forms.Label();
                this.label.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.label.AutoSize = false;
                this.label.Dock = System.Windows.Forms.DockStyle.Fill;
                RowSpan = rowspan;
                ColSpan = colspan;
                Value = value;
                int x;
                // Alignment is decided once, from the initial text: numbers such as "0" are
                // right-aligned and words are centred. Later Value changes keep that alignment, so
                // count cells created as "0" stay right-aligned.
                if (int.TryParse(value, out x))
                {

                    this.label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                }
                else
                    this.label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                
            }

            /// <summary>
            /// Function-backed cell: its text stays empty until the first Refresh, and its
            /// alignment keeps the Label default.
            /// </summary>
            public ValueObject(
                    Func<string> f, int rowspan, int colspan
                )
            {
                this.label = new System.Windows.Forms.Label();
                this.label.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.label.AutoSize = false;
                this.label.Dock = System.Windows.Forms.DockStyle.Fill;
                RowSpan = rowspan;
                ColSpan = colspan;
                _f = f;
            }

            /// <summary>
            /// Only function-backed cells change here; fixed-text cells are left as they are.
            /// </summary>
            public void Refresh()
            {
                if (_f != null &&
                    this.label != null)
                    this.label.Text = _f();
            }
            /// <summary>
            /// Spans of 0 in both directions, which ShowData treats as a single cell.
            /// </summary>
            public ValueObject(
                    string value
                )
                : this(value, 0, 0)
            { }
            public int ColSpan { get; set; }
            public int RowSpan { get; set; }
            public Label label { get; set; }
            /// <summary>
            /// Reads and writes the label text directly, so setting it changes what the board cell
            /// shows.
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

        /// <summary>
        /// Iterator describing the board. Each enumeration builds new ValueObjects and labels,
        /// which is why Init stores the result with ToList. Yield order is row order, and the Type
        /// and Sort given to each line decide which service item fills it.
        /// </summary>
        private IEnumerable<ValueLine> GetLines()
        {
            string showTitle = "新界面WMS-仓库作业情况动态看板";
            // The heading uses the configured customer short name when one is set, and the default
            // text otherwise.
            if (!string.IsNullOrEmpty(AppContext.Instans.Configs.System.CalmerioCust.ShortName))
            {
                showTitle = string.Format("{0}仓库作业动态-新界面WMS", AppContext.Instans.Configs.System.CalmerioCust.ShortName);
            }
            // Row 0: date at column 0, heading spanning columns 1 to 6, and time at column 7. Date
            // and time are functions, so each AfterRefreshData pass updates them.
            yield return new ValueLine(string.Empty)
            {
                Title = new ValueObject(() => string.Format("{0:MM-dd}", DateTime.Now), 0,1),
                SubTitle = new ValueObject(showTitle, 0, 6),
                MonthCount = new ValueObject(() => string.Format("{0:HH:mm}", DateTime.Now), 1, 1)
            };



            // Row 1: column captions. The first caption spans two columns because this line has no
            // SubTitle.
            yield return new ValueLine(string.Empty)
            {
                Title = new ValueObject("项目", 0, 2),
                Todo = new ValueObject("计划"),
                Doing = new ValueObject("进行"),
                Done = new ValueObject("完成"),
                DayCount = new ValueObject("本日"),
                WeekCount = new ValueObject("本周"),
                MonthCount = new ValueObject("本月")
            };
            // The receipt row exists only when receiving is enabled, and this condition must agree
            // with the row count in InitGrid.
            if (_showRec)
                yield return new ValueLine(KanbanDataTypes.receipt_type_id)
                {
                    Title = new ValueObject("验收"),
                    Todo = new ValueObject("0"),
                    Doing = new ValueObject("0"),
                    Done = new ValueObject("0"),
                    DayCount = new ValueObject("0"),
                    WeekCount = new ValueObject("0"),
                    MonthCount = new ValueObject("0")
                };
            yield return new ValueLine(KanbanDataTypes.putaway_type_id)
            {
                Title = new ValueObject("上架"),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0")
            };
            yield return new ValueLine(KanbanDataTypes.move_type_id)
            {
                Title = new ValueObject("移库"),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0")
            };
            //分拣
            yield return new ValueLine(KanbanDataTypes.pick_type_id,1)
            {
                Title = new ValueObject("分拣",5,0),
                SubTitle=new ValueObject("合计"),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0")
            };
            yield return new ValueLine(KanbanDataTypes.pick_type_id, 2)
            {
                SubTitle = new ValueObject(""),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0")
            };
            yield return new ValueLine(KanbanDataTypes.pick_type_id, 3)
            {
                SubTitle = new ValueObject(""),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0")
            };
            yield return new ValueLine(KanbanDataTypes.pick_type_id, 4)
            {
                SubTitle = new ValueObject(""),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0")
            };
            yield return new ValueLine(KanbanDataTypes.pick_type_id, 5)
            {
                SubTitle = new ValueObject(""),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0")
            };

            //复核
            yield return new ValueLine(KanbanDataTypes.review_type_id, 1)
            {
                Title = new ValueObject("复核",5,0),
                SubTitle=new ValueObject("合计"),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0")
            };
            // Review rows follow the same pattern as the pick block: the Sort 1 line carries the
            // spanning title, and Sorts 2 to 5 are filled from review items.
            yield return new ValueLine(KanbanDataTypes.review_type_id, 2)
            {
                SubTitle = new ValueObject(""),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0")
            };
            yield return new ValueLine(KanbanDataTypes.review_type_id, 3)
            {
                SubTitle = new ValueObject(""),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0")
            };
            yield return new ValueLine(KanbanDataTypes.review_type_id, 4)
            {
                SubTitle = new ValueObject(""),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0")
            };
            yield return new ValueLine(KanbanDataTypes.review_type_id, 5)
            {
                SubTitle = new ValueObject(""),
                Todo = new ValueObject("0"),
                Doing = new ValueObject("0"),
                Done = new ValueObject("0"),
                DayCount = new ValueObject("0"),
                WeekCount = new ValueObject("0"),
                MonthCount = new ValueObject("0")
            };
        }
        /// <summary>
        /// Values used as each line's Type and compared with KanbanServiceKanban.Type in
        /// AfterRefreshData.
        /// </summary>
        public class KanbanDataTypes
        {
            public const string receipt_type_id = "receipt";
            public const string putaway_type_id = "putaway";
            public const string review_type_id = "review";
            public const string pick_type_id = "pick";
            public const string move_type_id = "move";
        }
        private void Form2_Load(object sender, System.EventArgs e)
        {

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// AfterRefreshData runs on every call, not only when a request starts. So each tick
        /// updates the clock and rotates rows using the last Items, even when no request is due.
        /// </summary>
        private void RefreshData()
        {

            if (CanRefresh())
            {
                // Set before the call so that a tick arriving before completion cannot start
                // another request.
                IsCalling = true;
                _srv.GetKanbanDataAsync();
            }

            AfterRefreshData();
        }

        /// <summary>
        /// On error the previous Items are kept and redrawn. IsCalling is cleared either way, so
        /// the next allowed tick can try again.
        /// </summary>
        void _srv_GetKanbanDataCompleted(object sender, GetKanbanDataCompletedEventArgs e)
        {
            IsCalling = false;
            if (e.Error == null)
            {
                Items = e.Result;
            }
            AfterRefreshData();
        }


        /// <summary>
        /// Pairs each line with every item and keeps the pairs whose Type and Sort both match; for
        /// example, the pick line with Sort 3 takes the pick item whose Sort is 3. Lines with no
        /// matching item keep their previous text.
        /// </summary>
        void AfterRefreshData()
        {
            // Function-backed cells (date and time) are refreshed before the null check, so they
            // update even before any data has arrived.
            foreach (var line in Views.SelectMany(x => x.Items).Where(x => x != null))
            {
                line.Refresh();
            }
            if (Items == null)
                return;
            var s = (from x in Views.SelectMany(v => Items, (v, i) => new { v = v, i = i }).Where(a=>a.v.Type==a.i.Type&&a.v.Sort==a.i.Sort)
                     select new
                     {
                         v=x.v,
                         i=x.i
                     });
            foreach (var item in s.ToList())
            {
                
                    // Only SubTitle is checked for null. Every line matched by an item must have
                    // all six count cells, because they are written without checks.
                    if (item.v.SubTitle != null)
                        item.v.SubTitle.Value = item.i.Name;
                    item.v.Todo.Value = item.i.Todo.ToString();
                    item.v.Doing.Value = item.i.Doing.ToString();
                    item.v.Done.Value = item.i.Done.ToString();
                    item.v.DayCount.Value = item.i.DayCount.ToString();
                    item.v.WeekCount.Value = item.i.WeekCount.ToString();
                    item.v.MonthCount.Value = item.i.MonthCount.ToString();
            }
            // Rotation happens after drawing, so the order shown is the one computed on the
            // previous pass.
            PrepareNextData();
        }
        /// <summary>
        /// Rotates only non-summary items, and only in types that have more than one of them. Items
        /// must be non-null, which AfterRefreshData ensures by returning early.
        /// </summary>
        void PrepareNextData()
        {
            var rs = from x in Items.Where(x => !x.IsSummary).GroupBy(x => x.Type)
                     where x.Count() > 1
                     select x;
            foreach (var item in rs)
            {
                UpdateNextData(item);
            }
        }

        /// <summary>
        /// Moves items with Sort up to items_count to the end and shifts the rest up. Example with
        /// Sorts 2, 3, 4, 5, 6: the item at 2 becomes 2+4 = 6 and the others become 2, 3, 4, 5, so
        /// the item that was at 6, beyond the last pick row, comes into view at 5. The changes are
        /// made on the shared item objects, so they carry over to the next pass.
        /// </summary>
        void UpdateNextData(IEnumerable<KanbanServiceKanban> items)
        {
            // Both lists are built before any Sort changes. A lazy query would re-read the changed
            // Sorts and could move items twice.
            var the_left = items.Where(x => x.Sort <= items_count).ToList();
            var the_gone = items.Where(x => x.Sort > items_count).ToList();
            var add_count = the_left.Count;
            foreach (var item in the_gone)
            {
                item.Sort = item.Sort - add_count;
            }
            var sub_count = the_gone.Count;
            foreach (var item in the_left)
            {
                item.Sort = item.Sort + sub_count;
            }
        }


        /// <summary>
        /// Allows a request when none is outstanding and either none has been made yet or the last
        /// one started more than three minutes ago, and records the new start time when it says
        /// yes. With a 60-second tick, this means about one request every three or four ticks.
        /// </summary>
        bool CanRefresh()
        {
            if (IsCalling)
                return false;
            if (!lastUpdate.HasValue)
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
                else
                    return false;
            }
        }

    }
}
