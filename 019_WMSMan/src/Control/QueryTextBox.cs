/*
 * Text box that, on Enter, writes each data binding's current value to its source before normal
 * key handling runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace WMS.Man.Control
{
    public class QueryTextBox : TextBox
    {
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                for (int i = DataBindings.Count, j = 0; j < i; j++)
                {
                    DataBindings[j].WriteValue();
                }
            }

            base.OnKeyDown(e);
        }
    }
}
