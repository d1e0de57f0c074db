using System.Linq;
using System.Windows.Forms;
using Calmerio.CalmerioException;
using Smart.Data.WMS;
using Xunit;

namespace WMS.Tests
{
    [Collection("server")]
    public class StandInServerTests
    {
        private readonly StandIn _standIn;

        public StandInServerTests(StandIn standIn)
        {
            _standIn = standIn;
        }

        [Fact]
        public void Sign_in_refuses_a_wrong_password_and_returns_the_user_for_the_right_one()
        {
            var f = AppContext.Instans.Functions;
            // A refused sign-in surfaces as BizException, not as a null user.
            Assert.Throws<BizException>(() => f.ValidateUser("admin", "wrong", true, true));
            var user = f.ValidateUser("admin", "123456", true, true);
            Assert.Equal(1, user.id);
            Assert.Equal("管理员", user.name);
        }

        [Fact]
        public void The_users_menu_is_built_as_the_tree_of_the_data_file_without_scanner_items()
        {
            var strip = new MenuStrip();
            int clickable = 0;
            // The filter drops items whose Note carries -R or -S. The counter callback counts the
            // items that get a click handler.
            Sys.Menu.Helper.BuildMenu(strip, -3, x => !x.Note.Contains("-R") && !x.Note.Contains("-S"), x => clickable++, 3);
            var top = strip.Items.Cast<ToolStripMenuItem>().ToList();
            var system = top.Single(x => x.Text == "系统");
            var items = system.DropDownItems.Cast<ToolStripItem>().ToList();
            Assert.Equal("上架查询", top.Single(x => x.Text == "查询").DropDownItems[0].Text);
            Assert.IsType<ToolStripSeparator>(items[0]);
            Assert.DoesNotContain(items, x => x.Text == "RF收货" || x.Text == "系统维护");
            Assert.True(clickable >= 1);
        }

        [Fact]
        public void A_record_saved_through_the_proxy_comes_back_in_the_next_query()
        {
            // Single expects exactly one driver to match the search text.
            var d = AppContext.Instans.Call(s => s.GetDrivers("王")).Single();
            d.tel = "13900000009";
            AppContext.Instans.Call(s => s.UpdateDriver(d));
            Assert.Equal("13900000009", AppContext.Instans.Call(s => s.GetDrivers("13900000009")).Single().tel);
            // The empty search still returns two drivers, so the update changed a record rather
            // than adding one.
            Assert.Equal(2, AppContext.Instans.Call(s => s.GetDrivers("")).Length);
        }
    }
}
