/*
 * Builds the menu commands for the drug test report screen: the browse commands from the base
 * class, then print and Excel export over the view model's rows, then a separator.
 */
using System.Windows.Forms;
using Calmerio.Tools.ViewModel.Commands;
using Calmerio.Win.BaseVM.Command;
using Smart.Data.WMS;
using WindowsFormsToolkit.CommandManager;

namespace Man.GSP.CheckPic.Main
{
    //菜单命令
    public class MainCommands : BrowseCommands
    {
        public MainCommands(MainVM vm)
            : base(vm)
        {
            _vm = vm;
            
            // Print and Excel take lambdas, so they read the current items and grid when run, not
            // when the menu is built.
            CommandList.Add(new PrintCommand<CheckPicBat>(() => vm.Items , vm.Name ));
            CommandList.Add(new ExcelCommand(() => this._vm.GetGridView(), vm.Name));
            CommandList.Add(SeparatorCommand.Instans);
           
        }
        MainVM _vm;



    }

}
