using System;
using System.Windows.Forms;

namespace WMS.Man
{
    /// <summary>
    /// Forms must implement this so callers can open and dispose them uniformly.
    /// </summary>
    public interface IBaseFormView : IDisposable
    {
        /// <summary>
        /// 对话框显示
        /// </summary>
        DialogResult ShowDialog();
        string Param { get; set; }
        bool GetIsDialog();
        void Show();

        /// <summary>
        /// Matches the Form property names so a Form subclass satisfies it directly.
        /// </summary>
        Form MdiParent { get; set; }

        string Text { get; set; }

        /// <summary>
        /// The window that shows this view (the view itself, or the form it is hosted in).
        /// </summary>
        Form ClientView { get; }
    }
}
