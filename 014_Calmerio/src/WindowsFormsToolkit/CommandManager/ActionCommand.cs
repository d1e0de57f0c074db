using System;

namespace WindowsFormsToolkit.CommandManager
{
    /// <summary>
    /// A user action of a view model: its caption, whether it can run now, and what it does. Views
    /// show it as a button or tool-strip item through CommandManager.
    /// </summary>
    public interface ICommand
    {
        string Text { get; }
        bool Enabled { get; }
        ButtonImage ButtonImage { get; }
        CommandUIType UIType { get; }
        void Execute();
    }

    /// <summary>
    /// Picture shown on a command's button (CommandImages draws it).
    /// </summary>
    public enum ButtonImage
    {
        None,
        添加,
        编辑,
        下一步,
        检查,
        打印,
        Handdle,
        Back,
        M,
    }

    /// <summary>
    /// How a browse view's tool strip shows a command: a large button with its picture above the
    /// caption, a caption-only button, or a plain tool-bar button (picture and caption side by side).
    /// </summary>
    public enum CommandUIType
    {
        ToolBar,
        LargButton,
        OnlyButton,
    }

    /// <summary>
    /// A command made of a caption and two delegates: canExecute gives Enabled (asked each time),
    /// execute is what Execute runs.
    /// </summary>
    public class ActionCommand : ICommand
    {
        private readonly Func<bool> _canExecute;
        private readonly Action _execute;

        public ActionCommand(string text, Func<bool> canExecute, Action execute)
        {
            Text = text;
            _canExecute = canExecute;
            _execute = execute;
        }

        public string Text { get; private set; }

        public ButtonImage ButtonImage { get; set; }

        public CommandUIType UIType { get; set; }

        public virtual bool Enabled
        {
            get { return _canExecute == null || _canExecute(); }
        }

        public virtual void Execute()
        {
            if (_execute != null) _execute();
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
