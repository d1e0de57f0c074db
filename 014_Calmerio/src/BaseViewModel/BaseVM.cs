using System.Windows.Forms;
using BaseViews;
using Calmerio.Win.BaseVM.Command;
using WindowsFormsToolkit.MVVM;

namespace BaseViewModel
{
    /// <summary>
    /// The view model of a browse screen as the screen sees it, whatever its item type: the current
    /// row, reloading, the commands of its tool strip and the view that shows it.
    /// </summary>
    public abstract class BaseVM : ViewModel
    {
        private AbstractCommands _commands;
        private bool _commandsCreated;

        /// <summary>
        /// The browse view that shows this view model (set by SetView).
        /// </summary>
        protected AbstractBrowseView _abv;

        /// <summary>
        /// Told the row that became current in the view.
        /// </summary>
        public virtual void ChangeCurrent(object o)
        {
        }

        public virtual void RefreshItems()
        {
        }

        /// <summary>
        /// The commands of the tool strip, or null for none.
        /// </summary>
        protected abstract AbstractCommands CreateCommands();

        /// <summary>
        /// The commands made by CreateCommands, made on first use.
        /// </summary>
        public AbstractCommands CommandUnit
        {
            get
            {
                if (!_commandsCreated)
                {
                    _commandsCreated = true;
                    _commands = CreateCommands();
                }
                return _commands;
            }
        }

        public virtual void SetView(AbstractBrowseView view)
        {
            _abv = view;
        }

        /// <summary>
        /// The caption of the window that shows this view model; empty keeps the window's own.
        /// </summary>
        public virtual string GetText()
        {
            return string.Empty;
        }

        /// <summary>
        /// Shows the items through bs and takes the current row from it.
        /// </summary>
        public virtual void SetItemsBindingSource(BindingSource bs)
        {
        }
    }
}
