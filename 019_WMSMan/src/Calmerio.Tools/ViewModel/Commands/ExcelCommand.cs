/*
 * Exports a screen's grid to Excel through WMS.Man.Helper.DataToExcel, passing the given name, and
 * shows any error in a message box.
 */
using System;
using System.Windows.Forms;
using Calmerio.Helper;
using WindowsFormsToolkit.CommandManager;

namespace Calmerio.Tools.ViewModel.Commands
{
    /// <summary>
    /// 导出Excel: writes the screen's grid to a file the user picks (WMS.Man.Helper.DataToExcel).
    /// </summary>
    public class ExcelCommand : ActionCommand
    {
        /// <summary>
        /// Read again on each Execute, so the export uses whichever grid the screen returns at that
        /// moment.
        /// </summary>
        private readonly Func<DataGridView> _grid;
        private readonly string _name;

        /// <summary>
        /// The can-execute check is fixed to true, so the command is always enabled.
        /// </summary>
        public ExcelCommand(Func<DataGridView> grid, string name)
            : base("导出Excel", () => true, null)
        {
            _grid = grid;
            _name = name;
        }

        public override void Execute()
        {
            try
            {
                global::WMS.Man.Helper.DataToExcel(_grid(), _name);
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
            }
        }
    }
}
