/*
 * Builds the command list for the stock-item maintenance selection screen, with each command
 * forwarding to the matching MainVM method; print and Excel export reuse the view model's
 * selection and grid.
 */
using Calmerio.Win.BaseVM.Command;
using Smart.Data.WMS;
using System.Linq;
using WindowsFormsToolkit.CommandManager;
using Calmerio.Tools.ViewModel.Commands;

namespace Man.GSP.Maintain.SelectItems
{
    public class MainCommands : BrowseCommands
    {
        private MainVM _vm;
        public MainCommands(MainVM vm)
            : base(vm)
        {
            _vm = vm;
            // Entries are added in this order, with separators between the selection, execute and
            // output groups.
            CommandList.Add(CmdSelectAll);
            CommandList.Add(CmdUnSelect);
            CommandList.Add(SeparatorCommand.Instans);
            CommandList.Add(CmdExecute);

            CommandList.Add(SeparatorCommand.Instans);
            // The lambda runs when printing starts, so only the items selected at that moment are
            // printed.
            CommandList.Add(new PrintCommand<StockItem>(
                () => { return vm.Items.Where(x => x.is_selected); }
                , vm.Name));

            CommandList.Add(new ExcelCommand(_vm.GetGridView,vm.Name));
        }
        public ICommand CmdSelectAll
        {
            get
            {
                return new ActionCommand("全选", () => true, () => SelectAll());
            }
        }
        public ICommand CmdUnSelect
        {
            get
            {
                return new ActionCommand("反选", () => true, () => UnSelect());
            }
        }
        public ICommand CmdExecute
        {
            get
            {
                // Enabled only while at least one item is selected, as MainVM.CanExecute checks.
                return new ActionCommand("养护", () => { return _vm.CanExecute(); }, () => Execute());
            }
        }
        private void SelectAll()
        {
            _vm.SelectAll();
        }
        private void UnSelect()
        {
            _vm.UnSelect();
        }
        private void Execute()
        {
            _vm.Execute();
        }
    }
}
