using System;
using WeifenLuo.WinFormsUI.Docking;

namespace WindowsFormsToolkit.MVVM
{
    /// <summary>
    /// A dockable window over a view model (base of WMS.Man.BaseFormView). Its designer sets
    /// TabText. On first load it runs OnInitializeBinding, OnInitializeCommands and
    /// OnInitializeEventMessage, in that order, before the Load event, so subclasses bind their
    /// controls (built by InitializeComponent after this constructor) to ViewModel there.
    /// It shows without a DockPanel too: as a top-level window, an MDI child, a tab-page child or a
    /// dialog.
    /// </summary>
    public class DockView<TViewModel> : DockContent where TViewModel : ViewModel
    {
        private bool _initialized;

        public DockView(TViewModel viewModel)
        {
            ViewModel = viewModel;
            CommandManager = new CommandManager.CommandManager();
        }

        public TViewModel ViewModel { get; private set; }

        /// <summary>
        /// Joins the view model's commands to this window's buttons.
        /// </summary>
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
