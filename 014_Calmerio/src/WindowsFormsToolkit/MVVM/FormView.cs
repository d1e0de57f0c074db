using System;
using System.Windows.Forms;

namespace WindowsFormsToolkit.MVVM
{
    /// <summary>
    /// A plain window over a view model, with the same start-up steps as DockView: on first load
    /// OnInitializeBinding, OnInitializeCommands and OnInitializeEventMessage run before the Load
    /// event.
    /// </summary>
    public class FormView<TViewModel> : Form where TViewModel : ViewModel
    {
        private bool _initialized;

        public FormView(TViewModel viewModel)
        {
            ViewModel = viewModel;
            CommandManager = new CommandManager.CommandManager();
        }

        public TViewModel ViewModel { get; private set; }

        public CommandManager.CommandManager CommandManager { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            if (!_initialized && ViewModel != null)
            {
                _initialized = true;
                OnInitializeBinding();
                OnInitializeCommands();
                OnInitializeEventMessage();
            }
            base.OnLoad(e);
        }

        protected virtual void OnInitializeBinding()
        {
        }

        protected virtual void OnInitializeCommands()
        {
        }

        protected virtual void OnInitializeEventMessage()
        {
        }
    }
}
