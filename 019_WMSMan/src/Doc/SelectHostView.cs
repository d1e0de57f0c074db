using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WMS.Man.Doc
{
    /// <summary>
    /// A dialog that hosts an edit or choice control with 确定/取消; SetControl shows it and tells
    /// whether the user confirmed. Given the edited object, 确定 first writes every control bound
    /// to it into it.
    /// </summary>
    public partial class SelectHostView : Form
    {
        private object _data;

        public SelectHostView()
        {
            InitializeComponent();
        }

        public bool SetControl(System.Windows.Forms.Control control, string text)
        {
            return SetControl(control, null, text);
        }

        public bool SetControl(System.Windows.Forms.Control control, object data, string text)
        {
            _data = data;
            Text = text;
            ClientSize = new Size(Math.Max(control.Width, 300), control.Height + pnlButtons.Height);
            control.Dock = DockStyle.Fill;
            pnlHost.Controls.Add(control);
            return ShowDialog() == DialogResult.OK;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Validate();
            if (_data != null)
                foreach (var b in Bindings(pnlHost))
                    if (b.BindingManagerBase != null && b.BindingManagerBase.Count > 0 && b.BindingManagerBase.Current == _data) b.WriteValue();
            DialogResult = DialogResult.OK;
        }

        private static IEnumerable<Binding> Bindings(System.Windows.Forms.Control parent)
        {
            foreach (System.Windows.Forms.Control c in parent.Controls)
            {
                foreach (Binding b in c.DataBindings) yield return b;
                foreach (var b in Bindings(c)) yield return b;
            }
        }
    }
}
