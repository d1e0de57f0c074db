using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Calmerio.Helper;
using Smart.Data.WMS.Context;
using WindowsFormsToolkit.CommandManager;

namespace Calmerio.Tools.ViewModel.Commands
{
    /// <summary>
    /// A screen that offers its data to custom reports.
    /// </summary>
    public interface IGetReportParamSources
    {
        IEnumerable<CustReportDataSource> GetReportDataSources();
    }

    /// <summary>
    /// One data source of a custom report: the rows of BindingSource under Name (through GetQuery
    /// when given); UpdatePrintTimes runs after a report printed.
    /// </summary>
    public class CustReportDataSource
    {
        public string Name { get; set; }
        public BindingSource BindingSource { get; set; }
        public Func<IEnumerable, IQueryable> GetQuery { get; set; }
        public Action UpdatePrintTimes { get; set; }

        public IEnumerable GetData()
        {
            IEnumerable rows = BindingSource == null ? new object[0] : (IEnumerable)BindingSource.List;
            return GetQuery == null ? rows : GetQuery(rows);
        }
    }

    /// <summary>
    /// 自定义报表: a screen's own reports, kept as reports\&lt;screen&gt;\&lt;report&gt;.frx beside
    /// the program. Each one already there becomes a command in the screen's list that prints it
    /// with the screen's data sources (Shift held: opens it in the designer); running this command
    /// asks a new report's name, opens the designer on it and adds its command.
    /// </summary>
    public class AddCustReportCommand : ActionCommand
    {
        private readonly Functions _functions;
        private readonly string _screen;
        private readonly List<ICommand> _commands;
        private readonly IGetReportParamSources _sources;

        public AddCustReportCommand(Functions functions, string screen, List<ICommand> commands, IGetReportParamSources sources)
            : base("新建报表", () => true, null)
        {
            _functions = functions;
            _screen = screen;
            _commands = commands;
            _sources = sources;
            if (Directory.Exists(Folder))
                foreach (var file in Directory.GetFiles(Folder, "*.frx").OrderBy(x => x))
                    _commands.Add(ReportCommand(file));
        }

        public string Folder
        {
            get { return Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reports"), _screen ?? string.Empty); }
        }

        public override void Execute()
        {
            string name = Calmerio.Win.InputTextMessageBox.ShowDialog("输入报表名称", string.Empty);
            if (string.IsNullOrEmpty(name)) return;
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                Misc.ErrrorMessageBox("报表名称不能包含文件名不允许的字符");
                return;
            }
            string file = Path.Combine(Folder, name + ".frx");
            if (File.Exists(file))
            {
                Misc.ErrrorMessageBox(string.Format("报表{0}已经存在", name));
                return;
            }
            Directory.CreateDirectory(Folder);
            File.WriteAllText(file, string.Format("<Report Name=\"{0}\"/>", name));
            using (var report = Load(file)) report.Design();
            int at = _commands.IndexOf(this);
            _commands.Insert(at < 0 ? _commands.Count : at, ReportCommand(file));
        }

        private ICommand ReportCommand(string file)
        {
            return new ActionCommand(Path.GetFileNameWithoutExtension(file), () => true, () => Print(file)) { ButtonImage = ButtonImage.打印 };
        }

        private FastReport.Report Load(string file)
        {
            var report = new FastReport.Report();
            report.Load(file);
            foreach (var s in _sources.GetReportDataSources())
                report.RegisterData(s.GetData(), s.Name);
            return report;
        }

        private void Print(string file)
        {
            try
            {
                using (var report = Load(file))
                {
                    if (_functions.IsShiftKeyDown)
                    {
                        report.Design();
                        return;
                    }
                    report.PrintSettings.ShowDialog = false;
                    report.Print();
                }
                foreach (var s in _sources.GetReportDataSources().Where(x => x.UpdatePrintTimes != null))
                    s.UpdatePrintTimes();
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
            }
        }
    }
}
