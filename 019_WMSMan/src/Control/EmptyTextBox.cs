/*
 * Text box that blocks pasting by default and, on Enter, pushes its text to the "Text" binding and
 * then clears itself.
 */
using System.Windows.Forms;

namespace WMS.Man.Control
{
    public class EmptyTextBox : TextBox
    {
        public static string EndTag = "$END$";
        public EmptyTextBox()
        {
            IsDisablePast = true;
        }

        public bool IsDisablePast { get; set; }
        public bool IsDisableKeyDown { get; set; }
        public const int WM_PASTE = 0x0302;

        protected override void WndProc(ref Message m)
        {
            // Dropping the paste message before base handling blocks pasting, and every other
            // message passes through.
            if (IsDisablePast)
            {
                if (m.Msg != WM_PASTE)
                    base.WndProc(ref m);
            }
            else base.WndProc(ref m);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!IsDisableKeyDown)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // With text present, the value is written to the bound source, the box is
                    // cleared and the key is marked handled, while write errors are swallowed.
                    if (Text != string.Empty)
                    {
                        try
                        {
                            if (DataBindings["Text"] != null)
                                DataBindings["Text"].WriteValue();
                        }
                        catch { }
                        Text = string.Empty;
                        e.Handled = true;
                    }
                    else
                    {
                        // With an empty box, the EndTag marker is written instead and focus moves
                        // to the next control. If the write or a null Parent throws, focus stays
                        // put, but the box is still cleared and the key is not marked handled.
                        Text = EmptyTextBox.EndTag;
                        try
                        {
                            if (DataBindings["Text"] != null)
                                DataBindings["Text"].WriteValue();
                            this.Parent.SelectNextControl(this, true, true, true, true);
                        }
                        catch { }
                        Text = string.Empty;

                    }
                }
            }
            base.OnKeyDown(e);
        }
    }
}
