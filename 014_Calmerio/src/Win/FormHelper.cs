/*
 * Shows a form modally, optionally maximized, and returns its dialog result.
 */
using System.Windows.Forms;

namespace Calmerio.Win
{
    public static class FormHelper
    {
        public static DialogResult ShowForm(this Form Frm)
        {
            return ShowForm(Frm, false);
        }

        public static DialogResult ShowForm(this Form Frm,bool IsMaxForm)
        {
            // Window state must be set before ShowDialog, which blocks until the form closes.
            if (IsMaxForm)
                Frm.WindowState = FormWindowState.Maximized;
            return Frm.ShowDialog();
        }
    }
}
