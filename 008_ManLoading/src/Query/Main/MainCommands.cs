/*
 * Assembles the command list for the loading task query. It adds two print commands, Excel export,
 * a separator, a custom report command and the arrival entry command, in that order.
 */
using Calmerio.Win.BaseVM.Command;
using System;
using System.Data.SqlTypes;
using System.Windows.Forms;
using WindowsFormsToolkit.CommandManager;
using Calmerio.Tools.ViewModel.Commands;
using Smart.Data.WMS;
using Man.Loading.Query.Main.Command;

namespace Man.Loading.Query.Main {
    public class MainCommands : BrowseCommands {

        MainVM _vm;
        public MainCommands(MainVM vm)
            : base(vm) {
            _vm = vm;
            // The print commands take a lambda so they read the selection when they run, not when
            // the list is built.
            CommandList.Add(new PrintByCustomer(() => _vm.Current));
            CommandList.Add(new Print(() => _vm.Current));
            CommandList.Add(new ExcelCommand(_vm.GetGridView, vm.Name));
            CommandList.Add(SeparatorCommand.Instans);
            #region 自定义报表

            var rep = new AddCustReportCommand(AppContext.Instans.Functions, vm.Name, CommandList, vm);
            this.CommandList.Add(rep);
            #endregion
            this.CommandList.Add(CmdArrived);
        }

        public ICommand CmdPostERP {
            get {
                return new WindowsFormsToolkit.CommandManager.ActionCommand("提交到ERP",
                    () => true, () => { });
            }
        }

        public ICommand CmdArrived {
            get {
                return new WindowsFormsToolkit.CommandManager.ActionCommand("录入到达情况",
                    () => _vm.Current != null, () => {
                        _vm.UpdateArrived();
                    });
            }
        }
    }
}
