/*
 * Shows a kanban form without a taskbar button and stretches it over a secondary screen, or over
 * the primary screen if no secondary screen qualifies.
 */
using System.Linq;
using System.Windows.Forms;
using Smart.Data.WMS;

namespace WMS.Man.Kanban
{
    public static class KanBanWSHelper
    {
        public static void ShowKanban(Form form)
        {
            form.ShowInTaskbar = false;
            form.Show();

            // A screen qualifies only if it is not primary and its left edge is not zero, and the
            // first match is used.
            Screen screen0 = Screen.AllScreens.Where(x => !x.Primary && x.Bounds.Left != 0).FirstOrDefault();
            if (screen0 == null)
                screen0 = Screen.AllScreens.Where(x => x.Primary).FirstOrDefault();

            form.Left = screen0.Bounds.Left;
            form.Top = screen0.Bounds.Top;

            form.Width = screen0.Bounds.Width;
            form.Height = screen0.Bounds.Height;
        }
    }
}
