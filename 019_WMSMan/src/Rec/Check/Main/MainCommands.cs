/*
 * Adds a separator, printing and Excel export to the standard browse commands for the check list;
 * the print command reads vm.Items through a lambda, so it prints the list that is current when it
 * runs.
 */
using Calmerio.Tools.ViewModel.Commands;
using Smart.Data.WMS;
using Smart.Data.ViewModel;
using Calmerio.Win.BaseVM.Command;

namespace WMS.Man.Rec.Check.Main
{
    public class MainCommands : BrowseCommands
    {
        MainVM _vm;
        public MainCommands(MainVM vm)
            : base(vm)
        {
            _vm = vm;
            CommandList.Add(SeparatorCommand.Instans);
            CommandList.Add(new PrintCommand<RecCheck>(() => vm.Items, vm.Name));
            CommandList.Add(new ExcelCommand(_vm.GetGridView, vm.Name));
        }
    }
}
