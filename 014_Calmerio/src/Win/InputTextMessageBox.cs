using System;
using System.Windows.Forms;
using Calmerio.CalmerioException;

namespace Calmerio.Win
{
    /// <summary>
    /// Asks the user for one line of text (a note, a prefix, a password, or a wristband read by an
    /// RFID reader that types like a keyboard). Enter or 确定 takes the text; cancelling throws
    /// DumbException, which message boxes pass over silently.
    /// </summary>
    public partial class InputTextMessageBox : Form
    {
        public InputTextMessageBox()
        {
            InitializeComponent();
        }

        public static string ShowDialog(string prompt)
        {
            return ShowDialog(prompt, string.Empty);
        }

        /// <summary>
        /// With isPassword the typed characters are hidden.
        /// </summary>
        public static string ShowDialog(string prompt, bool isPassword)
        {
            using (var f = new InputTextMessageBox())
            {
                if (isPassword) f.txtInput.UseSystemPasswordChar = true;
                return f.Ask(prompt, string.Empty);
            }
        }

        public static string ShowDialog(string prompt, string defaultText)
        {
            using (var f = new InputTextMessageBox())
            {
                return f.Ask(prompt, defaultText);
            }
        }

        /// <summary>
        /// Waits for a wristband to be read and returns its number.
        /// </summary>
        public string GetRFID()
        {
            txtInput.UseSystemPasswordChar = false;
            return Ask("请刷手环", string.Empty);
        }

        private string Ask(string prompt, string defaultText)
        {
            lblPrompt.Text = prompt;
            txtInput.Text = defaultText ?? string.Empty;
            txtInput.SelectAll();
            if (ShowDialog() != DialogResult.OK) throw new DumbException();
            return txtInput.Text;
        }
    }
}
