/*
 * Base form that maps Enter to confirm and Escape to cancel. With ShiftNext off, Enter closes the
 * dialog with OK; with it on, Enter moves focus like Tab and selects the text of a focused
 * TextBox. When focus cannot move and exactly one visible, enabled TextBox exists, its bound Text
 * value is pushed to the data source instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Calmerio.Model;

namespace Calmerio.Win.View
{
    public class BaseView : Form
    {
        public bool ShiftNext { get; set; }

        public BaseView()
        {
            KeyDown += BaseView_KeyDown;
            // KeyPreview lets the form's KeyDown fire even while a child control has focus.
            KeyPreview = true;
        }

        private void BaseView_KeyDown(object sender, KeyEventArgs e)
        {
            // Both handlers are virtual so derived views can replace the default behavior.
            if (e.KeyCode == Keys.Enter) UserConfirmed();

            if (e.KeyCode == Keys.Escape) UserCanceled();

        }

        public virtual void UserConfirmed()
        {
            if (ShiftNext)
            {
                // Because wrap is true, this returns false only when no control could take focus.
                var b = SelectNextControl(ActiveControl, true, true, true, true);
                if (!b)
                {
                    var c =
                        GetControls(Controls.Cast<Control>()).Where(x => x.Enabled && x.Visible && x is TextBox);
                    // For a form with one text box, focus cannot move on, so its Text binding is
                    // written directly; exceptions from WriteValue are discarded.
                    if (c.Count() == 1)
                    {
                        var tb = ActiveControl as TextBox;
                        if (tb != null)
                        {
                            if (tb.DataBindings["Text"] != null)
                            {
                                try
                                {
                                    tb.DataBindings["Text"].WriteValue();
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                else
                {
                    var txt = ActiveControl as TextBox;
                    if (txt != null)
                        txt.SelectAll();
                }
            }
            else
            {
                // On a modal form, setting DialogResult closes it.
                DialogResult = DialogResult.OK;
            }
        }

        public virtual void UserCanceled()
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Writes every binding of the focused control, not only Text, and lets exceptions
        /// propagate to the caller.
        /// </summary>
        public void ActiveControlWriteValue()
        {
            if (ActiveControl != null)
            {
                var c = ActiveControl;
                for (var i = 0; i < c.DataBindings.Count; i++)
                {
                    c.DataBindings[i].WriteValue();
                }
            }
        }

        private IEnumerable<Control> GetControls(IEnumerable<Control> contrls)
        {
            foreach (var control in contrls)
            {
                yield return control;
                foreach (var c in GetControls(control.Controls.Cast<Control>()))
                {
                    yield return c;
                }
            }
        }
    }
}
