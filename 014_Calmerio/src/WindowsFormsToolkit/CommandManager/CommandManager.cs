using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Calmerio.Helper;

namespace WindowsFormsToolkit.CommandManager
{
    /// <summary>
    /// Joins commands to the buttons and tool-strip items that show them: a click runs the command
    /// when it is enabled, and each item's Enabled follows its command whenever the application is
    /// idle and after every command run.
    /// </summary>
    public class CommandManager
    {
        private readonly List<KeyValuePair<ICommand, object>> _bindings = new List<KeyValuePair<ICommand, object>>();
        private bool _idleHooked;

        public void Bind(ICommand command, ToolStripItem item)
        {
            if (command == null || item == null) return;
            item.Click += (s, e) => Run(command);
            item.Disposed += (s, e) => Unbind(item);
            Add(command, item);
        }

        public void Bind(ICommand command, Control control)
        {
            if (command == null || control == null) return;
            control.Click += (s, e) => Run(command);
            control.Disposed += (s, e) => Unbind(control);
            Add(command, control);
        }

        private void Add(ICommand command, object item)
        {
            _bindings.Add(new KeyValuePair<ICommand, object>(command, item));
            UpdateItem(command, item);
            if (!_idleHooked)
            {
                Application.Idle += Application_Idle;
                _idleHooked = true;
            }
        }

        private void Unbind(object item)
        {
            _bindings.RemoveAll(b => b.Value == item);
            if (_bindings.Count == 0 && _idleHooked)
            {
                Application.Idle -= Application_Idle;
                _idleHooked = false;
            }
        }

        /// <summary>
        /// A disabled command does nothing; an error is shown to the user, not thrown into the
        /// message loop.
        /// </summary>
        private void Run(ICommand command)
        {
            try
            {
                if (command.Enabled) command.Execute();
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
            }
            UpdateCommands();
        }

        private void Application_Idle(object sender, EventArgs e)
        {
            UpdateCommands();
        }

        /// <summary>
        /// Sets each bound item's Enabled from its command now.
        /// </summary>
        public void UpdateCommands()
        {
            foreach (var b in _bindings.ToArray())
                UpdateItem(b.Key, b.Value);
        }

        private static void UpdateItem(ICommand command, object item)
        {
            bool enabled;
            try
            {
                enabled = command.Enabled;
            }
            catch
            {
                // A check that fails (e.g. on data not loaded yet) leaves the command unavailable.
                enabled = false;
            }
            var ti = item as ToolStripItem;
            if (ti != null)
            {
                if (!ti.IsDisposed && ti.Enabled != enabled) ti.Enabled = enabled;
                return;
            }
            var c = item as Control;
            if (c != null && !c.IsDisposed && c.Enabled != enabled) c.Enabled = enabled;
        }
    }

    /// <summary>
    /// The pictures of ButtonImage, drawn once as 24x24 glyphs.
    /// </summary>
    public static class CommandImages
    {
        private static readonly Dictionary<ButtonImage, Image> _images = new Dictionary<ButtonImage, Image>();

        public static Image Get(ButtonImage image)
        {
            if (image == ButtonImage.None) return null;
            Image r;
            if (_images.TryGetValue(image, out r)) return r;
            string glyph;
            Color color;
            switch (image)
            {
                case ButtonImage.添加: glyph = "+"; color = Color.ForestGreen; break;
                case ButtonImage.编辑: glyph = "✎"; color = Color.SteelBlue; break;
                case ButtonImage.下一步: glyph = "▶"; color = Color.ForestGreen; break;
                case ButtonImage.检查: glyph = "✔"; color = Color.DarkGreen; break;
                case ButtonImage.打印: glyph = "P"; color = Color.DimGray; break;
                case ButtonImage.Handdle: glyph = "⚙"; color = Color.DarkOrange; break;
                case ButtonImage.Back: glyph = "◀"; color = Color.Firebrick; break;
                default: glyph = "M"; color = Color.DarkSlateBlue; break;
            }
            var bmp = new Bitmap(24, 24);
            using (var g = Graphics.FromImage(bmp))
            using (var f = new Font(FontFamily.GenericSansSerif, 13, FontStyle.Bold, GraphicsUnit.Pixel))
            using (var b = new SolidBrush(color))
            using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.Clear(Color.Transparent);
                g.DrawString(glyph, f, b, new RectangleF(0, 0, 24, 24), sf);
            }
            _images[image] = bmp;
            return bmp;
        }
    }
}
