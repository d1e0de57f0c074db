/*
 * Exercises the picker screen and the aisle-picker screen end to end. Each test opens a screen
 * through Shell, presses its tool-strip buttons, and answers the dialogs those presses raise
 * through Press. It then checks both the grids and the Store shared by the "server" collection.
 * Tests that add or change picker 53 or aisle 3 clear those records before they start and again in
 * finally, so later tests see only the data file's rows. Finger input comes from Finger, which
 * turns a seed into a repeatable image: the same seed identifies a picker and a different seed
 * does not.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Smart.Data.WMS;
using AppContext = Smart.Data.WMS.AppContext;
using WMS.Man.PickerMan;
using WMS.Man.RoutePickerMan;
using Xunit;
using ZKFPEngXControl;

namespace WMS.Tests
{
    /// <summary>
    /// 拣货员 (PickerMan: pickers, their fingerprint or wristband) and 巷道拣货员 (RoutePickerMan:
    /// pickers of each aisle), opened from the menu against the stand-in; the tool-strip buttons
    /// are pressed as a user would.
    /// </summary>
    [Collection("server")]
    public class PickerTests
    {
        /// <summary>
        /// The collection fixture shared by every test in the "server" collection; its Server.Store
        /// holds the records that the screens read and write.
        /// </summary>
        private readonly StandIn _standIn;

        public PickerTests(StandIn standIn)
        {
            _standIn = standIn;
            // xUnit builds a new PickerTests for each test, so PrepareFolder runs once before
            // every test.
            Shell.PrepareFolder();
        }

        /// <summary>
        /// Read fresh on each use; every assertion against it sees what the screens have written so
        /// far.
        /// </summary>
        private WmsServer.Store Store
        {
            get { return _standIn.Server.Store; }
        }

        /// <summary>
        /// A finger's image: grey blocks drawn from the seed, so each seed is one finger.
        /// </summary>
        private static byte[] Finger(int seed)
        {
            // A seeded Random gives the same colour sequence for the same seed, so enrolling with
            // seed 11 and later pressing seed 11 presents identical image bytes.
            var random = new Random(seed);
            using (var bmp = new Bitmap(64, 80))
            using (var g = Graphics.FromImage(bmp))
            using (var ms = new MemoryStream())
            {
                // Steps of 5 down 80 pixels and 4 across 64 pixels give 16 by 16 blocks, each 4x5,
                // which tile the bitmap exactly; each block draws three colour values, 768 draws
                // in all.
                for (var y = 0; y < 80; y += 5)
                    for (var x = 0; x < 64; x += 4)
                        using (var brush = new SolidBrush(Color.FromArgb(255, random.Next(256), random.Next(256), random.Next(256))))
                            g.FillRectangle(brush, x, y, 4, 5);
                // Encoded as PNG and copied out with ToArray before the using blocks dispose the
                // stream.
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        private static T Open<T>(Shell shell) where T : Form
        {
            // The main window is shown before the screen opens so that the screen's controls are
            // created live.
            shell.Main.Show();
            // Screens are looked up by full type name; the cast throws if OpenScreen returns a
            // form of another type.
            var view = (T)shell.OpenScreen(typeof(T).FullName);
            // An enabled Refresh button is taken as the sign that loading has finished; a false
            // result from Wait fails the test here.
            Assert.True(Shell.Wait(() => Button(view, "tsbRefresh").Enabled));
            return view;
        }

        private static ToolStripItem Button(Control view, string name)
        {
            // Only tool strips that are direct children of the view are searched; Single throws
            // when the name matches no item or more than one.
            return view.Controls.OfType<ToolStrip>().SelectMany(x => x.Items.Cast<ToolStripItem>()).Single(x => x.Name == name);
        }

        private static DataGridView Grid(Control c, string name)
        {
            // Find with true searches every descendant control, and Single requires exactly one
            // match.
            return (DataGridView)c.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Puts the grid on the row of the item whose name (or other text) is given, as a click would.
        /// </summary>
        private static void Pick(DataGridView grid, Func<object, string> text, string value)
        {
            // First takes the first row whose bound item gives the text, so duplicates resolve to
            // the topmost row; with no match it throws. The current cell goes to column 0 of that
            // row.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => text(r.DataBoundItem) == value).Cells[0];
        }

        private static string[] Names(DataGridView grid, string column)
        {
            // Convert.ToString turns a null cell into an empty string, and rows come back in the
            // grid's display order.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>
        /// Presses a button, answering its dialogs: the user list and the role-user list pick the
        /// named user, the wristband prompt is typed into, the enrolment form gets three presses
        /// of the finger, the identify form one.
        /// </summary>
        private static Dialogs Press(ToolStripItem button, string user = null, string wristband = null, int finger = 0, params DialogResult[] answers)
        {
            // With no answers given, a single OK is queued. The Dialogs is disposed when the using
            // block ends, before the caller reads its Shown list.
            using (var d = new Dialogs(answers.Length == 0 ? new[] { DialogResult.OK } : answers))
            {
                // The handler is attached before the click so it is in place when the click opens
                // dialogs.
                d.OnShown = f =>
                {
                    // Forms of other types get no input and are closed only by the queued answers.
                    // A user list with a null user makes Pick throw, and finger 0 still presses
                    // the image of seed 0.
                    if (f is Sys.UserMan.FrmUserSelect || f is WMS.Man.SelectView.SelectRoleUserView)
                        Pick(Grid(f, "gridUser"), NameOf, user);
                    else if (f is Calmerio.Win.InputTextMessageBox)
                        f.Controls.Find("txtInput", true)[0].Text = wristband;
                    else if (f is FingerMark.FrmAdd)
                        for (var i = 0; i < 3; i++) ZKFPEngXClass.PressFinger(Finger(finger));
                    else if (f is FingerMark.FrmOneN)
                        ZKFPEngXClass.PressFinger(Finger(finger));
                };
                // PerformClick runs the command synchronously, so every dialog has been shown and
                // answered by the time it returns.
                button.PerformClick();
                return d;
            }
        }

        private static string NameOf(object x)
        {
            // Reads a lowercase "name" property by reflection so any bound row type that has one
            // works; a row type without it throws on the null PropertyInfo.
            return (string)x.GetType().GetProperty("name").GetValue(x, null);
        }

        private Picker StoredPicker(int id)
        {
            // Null when no picker has the id; SingleOrDefault throws if two share it.
            return Store.All<Picker>().SingleOrDefault(x => x.id == id);
        }

        /// <summary>
        /// 赵六 (53) as a picker with the given wristband, or not a picker at all.
        /// </summary>
        private void Reset53(string wristband)
        {
            // Every record with id 53 is removed first, so at most one exists afterwards.
            Store.All<Picker>().RemoveAll(x => x.id == 53);
            // A null wristband stops here and leaves user 53 without a picker record.
            if (wristband != null)
                Store.All<Picker>().Add(new Picker { id = 53, code = "zhaoliu", name = "赵六", id_no = wristband });
        }

        /// <summary>
        /// The grid's names must match the Store's pickers in the same order, and the id column
        /// shows the wristband RF0051 from the data file.
        /// </summary>
        [Fact]
        public void Refresh_lists_the_servers_pickers()
        {
            using (var shell = new Shell())
            {
                var view = Open<PickerManView>(shell);
                Button(view, "tsbRefresh").PerformClick();
                Assert.Equal(Store.All<Picker>().Select(x => x.name), Names(Grid(view, "gridPicker"), "colName"));
                Assert.Contains("RF0051", Names(Grid(view, "gridPicker"), "colIdNo"));
            }
        }

        [Fact]
        public void A_chosen_user_becomes_a_picker_with_the_finger_enrolled_and_a_user_already_listed_is_refused()
        {
            // User 53 starts without a picker record, so the user list offers it for adding.
            Reset53(null);
            try
            {
                using (var shell = new Shell())
                {
                    var view = Open<PickerManView>(shell);
                    Button(view, "tsbRefresh").PerformClick();
                    // Seed 11 is pressed three times on the enrolment form, whose shown text
                    // begins with the enrolment prefix and the user's name.
                    var d = Press(Button(view, "tsbAddNew"), "赵六", finger: 11);
                    Assert.Contains(d.Shown, x => x.StartsWith("登记指纹:赵六"));
                    // The new record takes its code from the chosen user, and its mark data from
                    // the enrolled finger.
                    var stored = StoredPicker(53);
                    Assert.Equal("zhaoliu", stored.code);
                    Assert.False(string.IsNullOrEmpty(stored.mark_data));
                    Assert.Contains("赵六", Names(Grid(view, "gridPicker"), "colName"));

                    // The second add of the same user is refused before any enrolment form opens,
                    // and the Store still holds one record with id 53.
                    d = Press(Button(view, "tsbAddNew"), "赵六", finger: 11);
                    Assert.Contains(d.Shown, x => x.Contains("用户赵六已经存在不允许添加"));
                    Assert.DoesNotContain(d.Shown, x => x.StartsWith("登记指纹"));
                    Assert.Single(Store.All<Picker>(), x => x.id == 53);
                }
            }
            finally
            {
                Reset53(null);
            }
        }

        /// <summary>
        /// Picker 53 starts with wristband RF0053; tsbMode switches the screen to RFID mode, which
        /// the button text confirms.
        /// </summary>
        [Fact]
        public void In_RFID_mode_update_writes_the_wristband_and_validate_finds_its_picker()
        {
            Reset53("RF0053");
            try
            {
                using (var shell = new Shell())
                {
                    var view = Open<PickerManView>(shell);
                    Button(view, "tsbRefresh").PerformClick();
                    Button(view, "tsbMode").PerformClick();
                    Assert.Equal("RFID模式", Button(view, "tsbMode").Text);

                    Pick(Grid(view, "gridPicker"), NameOf, "赵六");
                    // In RFID mode, update asks for a wristband instead of a finger and stores it
                    // as id_no.
                    Press(Button(view, "tsbUpdate"), wristband: "RF9053");
                    Assert.Equal("RF9053", StoredPicker(53).id_no);

                    // The wristband is looked up in the whole list, whichever picker is selected.
                    Pick(Grid(view, "gridPicker"), NameOf, "张三");
                    Assert.Contains(Press(Button(view, "tsbValidate"), wristband: "RF9053").Shown, x => x.Contains("当前指纹身份为:赵六"));
                    // After the update the old wristband RF0053 matches no picker.
                    Assert.Contains(Press(Button(view, "tsbValidate"), wristband: "RF0053").Shown, x => x.Contains("未找到相关手环的用户"));
                }
            }
            finally
            {
                Reset53(null);
            }
        }

        /// <summary>
        /// Without a mode switch, update enrols a finger (seed 21) and leaves the wristband as it
        /// was.
        /// </summary>
        [Fact]
        public void A_finger_enrolled_by_update_identifies_its_picker()
        {
            Reset53("RF0053");
            try
            {
                using (var shell = new Shell())
                {
                    var view = Open<PickerManView>(shell);
                    Button(view, "tsbRefresh").PerformClick();
                    Pick(Grid(view, "gridPicker"), NameOf, "赵六");
                    Press(Button(view, "tsbUpdate"), finger: 21);
                    Assert.False(string.IsNullOrEmpty(StoredPicker(53).mark_data));
                    Assert.Equal("RF0053", StoredPicker(53).id_no);

                    Pick(Grid(view, "gridPicker"), NameOf, "张三");
                    Assert.Contains(Press(Button(view, "tsbValidate"), finger: 21).Shown, x => x.Contains("当前指纹身份为:赵六"));
                    // Seed 22 gives a different image from seed 21, so no identity message
                    // appears.
                    Assert.DoesNotContain(Press(Button(view, "tsbValidate"), finger: 22).Shown, x => x.Contains("当前指纹身份为"));
                }
            }
            finally
            {
                Reset53(null);
            }
        }

        /// <summary>
        /// Answering No leaves the record in place; answering Yes removes it from both the Store
        /// and the grid.
        /// </summary>
        [Fact]
        public void Delete_removes_the_picker_only_when_confirmed()
        {
            Reset53("RF0053");
            try
            {
                using (var shell = new Shell())
                {
                    var view = Open<PickerManView>(shell);
                    Button(view, "tsbRefresh").PerformClick();
                    Pick(Grid(view, "gridPicker"), NameOf, "赵六");
                    Assert.Contains(Press(Button(view, "tsbDelete"), answers: DialogResult.No).Shown, x => x.Contains("确定删除用户:赵六？"));
                    Assert.NotNull(StoredPicker(53));

                    Press(Button(view, "tsbDelete"), answers: DialogResult.Yes);
                    Assert.Null(StoredPicker(53));
                    Assert.DoesNotContain("赵六", Names(Grid(view, "gridPicker"), "colName"));
                }
            }
            finally
            {
                Reset53(null);
            }
        }

        /// <summary>
        /// Scan login is switched on before the screen opens, so it is already in effect when the
        /// screen loads.
        /// </summary>
        [Fact]
        public void With_scan_login_and_no_RFID_reader_marks_cannot_be_edited_and_a_new_picker_gets_no_finger()
        {
            Reset53(null);
            try
            {
                using (var shell = new Shell())
                {
                    AppContext.Instans.Configs.System.Common.IsUserLogByScan = true;
                    var view = Open<PickerManView>(shell);
                    Button(view, "tsbRefresh").PerformClick();
                    // With scan login on and no RFID reader, update and validate are both
                    // disabled.
                    Assert.False(Button(view, "tsbUpdate").Enabled || Button(view, "tsbValidate").Enabled);

                    // The add still creates the picker, but no enrolment form opens and mark_data
                    // stays empty.
                    var d = Press(Button(view, "tsbAddNew"), "赵六");
                    Assert.DoesNotContain(d.Shown, x => x.StartsWith("登记指纹"));
                    Assert.True(string.IsNullOrEmpty(StoredPicker(53).mark_data));

                    // The buttons follow the commands after each command run.
                    AppContext.Instans.Configs.System.Pick.PickSrv.IsRFIDInstalled = true;
                    // Refresh is a command run, after which the buttons are enabled again once the
                    // reader is marked installed.
                    Button(view, "tsbRefresh").PerformClick();
                    Assert.True(Button(view, "tsbUpdate").Enabled && Button(view, "tsbValidate").Enabled);
                }
            }
            finally
            {
                // The configuration changes made here live on AppContext.Instans, which later
                // tests share, so they are undone even when an assertion fails.
                Shell.ResetConfigs();
                Reset53(null);
            }
        }

        /// <summary>
        /// The aisle grid lists the Store's routes in Store order.
        /// </summary>
        [Fact]
        public void Aisles_show_their_pickers_and_the_selected_pickers_aisles()
        {
            using (var shell = new Shell())
            {
                var view = Open<RoutePickerManView>(shell);
                Button(view, "tsbRefresh").PerformClick();
                Assert.Equal(Store.All<Route>().Select(x => x.route_code), Names(Grid(view, "gridRoute"), "colRouteCode"));

                Pick(Grid(view, "gridRoute"), x => ((Route)x).route_code, "A01");
                Assert.Equal("巷道  A01  安排的分拣员列表", view.Controls.Find("lblUser", true)[0].Text);
                // The picker list for A01 is compared with the RoutePicker rows whose route_id is
                // 1, the id that A01 has in the data.
                Assert.Equal(Store.All<RoutePicker>().Where(x => x.route_id == 1).Select(x => x.picker), Names(Grid(view, "gridPicker"), "colPicker"));

                Pick(Grid(view, "gridPicker"), x => ((RoutePicker)x).picker, "张三");
                Assert.Equal("分拣员  张三  负责的的巷道列表", view.Controls.Find("lblUserRoute", true)[0].Text);
                // Picker 3's aisles, taken from the RoutePicker rows with picked_by 3, are mapped
                // to route codes in Store route order for the lower grid.
                var aisles = Store.All<RoutePicker>().Where(x => x.picked_by == 3).Select(x => x.route_id).ToList();
                Assert.Equal(Store.All<Route>().Where(x => aisles.Contains(x.route_id)).Select(x => x.route_code), Names(Grid(view, "gridPickerRoute"), "colPickerRouteCode"));
            }
        }

        [Fact]
        public void A_picker_of_the_role_is_assigned_to_the_aisle_once_and_removed_when_confirmed()
        {
            // Aisle 3 (B01 in the data) is emptied first, so the add finds no existing picker
            // there.
            Store.All<RoutePicker>().RemoveAll(x => x.route_id == 3);
            try
            {
                using (var shell = new Shell())
                {
                    var view = Open<RoutePickerManView>(shell);
                    Button(view, "tsbRefresh").PerformClick();
                    Pick(Grid(view, "gridRoute"), x => ((Route)x).route_code, "B01");
                    Press(Button(view, "tsbAddNew"), "王五");
                    var stored = Store.All<RoutePicker>().Single(x => x.route_id == 3);
                    // The stored row holds picker id 52, that picker's name, and creator 1.
                    Assert.Equal(new object[] { 52, "王五", 1 }, new object[] { stored.picked_by, stored.picker, stored.created_by });
                    Assert.Equal(new[] { "王五" }, Names(Grid(view, "gridPicker"), "colPicker"));
                    Assert.Equal(new[] { "B01" }, Names(Grid(view, "gridPickerRoute"), "colPickerRouteCode"));

                    // Adding the same picker to the aisle again is refused, and exactly one row
                    // remains.
                    Assert.Contains(Press(Button(view, "tsbAddNew"), "王五").Shown, x => x.Contains("分拣员王五已经存在不允许添加"));
                    Assert.Single(Store.All<RoutePicker>(), x => x.route_id == 3);

                    // Delete acts on the aisle's only picker, who is current. No keeps the row;
                    // Yes removes it and empties the picker grid.
                    Press(Button(view, "tsbDelete"), answers: DialogResult.No);
                    Assert.Single(Store.All<RoutePicker>(), x => x.route_id == 3);
                    Press(Button(view, "tsbDelete"), answers: DialogResult.Yes);
                    Assert.DoesNotContain(Store.All<RoutePicker>(), x => x.route_id == 3);
                    Assert.Empty(Names(Grid(view, "gridPicker"), "colPicker"));
                }
            }
            finally
            {
                // Runs even after a failed assertion, so that aisle 3 is left with no picker rows.
                Store.All<RoutePicker>().RemoveAll(x => x.route_id == 3);
            }
        }
    }
}
