using System;
using System.Collections.Generic;
using System.Linq;
using Calmerio.Helper;
using WindowsFormsToolkit.CommandManager;

namespace Calmerio.Tools.ViewModel.Commands
{
    /// <summary>
    /// 打印: prints the rows that items gives, at the time it runs, with the template
    /// fmt\&lt;name&gt;.frx (Shift held: opens the designer), through CommPrint.Print.
    /// </summary>
    public class PrintCommand<T> : ActionCommand
    {
        private readonly Func<IEnumerable<T>> _items;
        private readonly Func<string> _name;

        public PrintCommand(Func<IEnumerable<T>> items, string name)
            : this(items, () => name)
        {
        }

        public PrintCommand(Func<IEnumerable<T>> items, Func<string> name)
            : base("打印", () => true, null)
        {
            _items = items;
            _name = name;
            ButtonImage = ButtonImage.打印;
        }

        public override void Execute()
        {
            try
            {
                var items = (_items() ?? Enumerable.Empty<T>()).ToList();
                if (items.Count == 0 && !Smart.Data.WMS.AppContext.Instans.Functions.IsShiftKeyDown)
                {
                    Misc.InfoMessageBox("没有需要打印的数据");
                    return;
                }
                CommPrint.Print.Instans.SendToPrinter(items, _name(), null);
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
            }
        }
    }

    /// <summary>
    /// 打印 of the current row: enabled while item gives one; by default prints it alone with the
    /// template named name. Screens with their own print override Execute.
    /// </summary>
    public class PrintCurrentCommand<T> : ActionCommand where T : class
    {
        protected readonly Func<T> _item;
        protected readonly string _name;

        public PrintCurrentCommand(Func<T> item, string name)
            : base(name, () => item() != null, null)
        {
            _item = item;
            _name = name;
            ButtonImage = ButtonImage.打印;
        }

        public override void Execute()
        {
            var item = _item();
            if (item == null) return;
            CommPrint.Print.Instans.SendToPrinter(new[] { item }, _name, null);
        }
    }
}
