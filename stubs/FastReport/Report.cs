// Stand-in for the FastReport report library, which is not served on NuGet. It keeps only the
// members the program calls. Load reads the template (a missing one throws, as the real library
// does); Print writes the template name, the printer and every registered data row to a text file
// under printed/ beside the program instead of sending a page to a device; Design does nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace FastReport
{
    public class PrintSettings
    {
        public string Printer { get; set; }
        public bool ShowDialog { get; set; }
    }

    public class Report : IDisposable
    {
        private static int _count;
        private readonly List<KeyValuePair<string, IEnumerable>> _data = new List<KeyValuePair<string, IEnumerable>>();

        public Report()
        {
            PrintSettings = new PrintSettings { ShowDialog = true };
        }

        public PrintSettings PrintSettings { get; private set; }

        public string FileName { get; private set; }

        public void Load(string fileName)
        {
            string path = fileName.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
                throw new FileNotFoundException("找不到报表文件", fileName);
            File.ReadAllText(path);
            FileName = fileName;
        }

        public void RegisterData(IEnumerable data, string name)
        {
            _data.Add(new KeyValuePair<string, IEnumerable>(name, data));
        }

        public void Design()
        {
        }

        /// <summary>
        /// Writes printed/&lt;time&gt;-&lt;n&gt;-&lt;template&gt;.txt and returns its path.
        /// </summary>
        public string Print()
        {
            var sb = new StringBuilder();
            sb.AppendLine("template: " + FileName);
            sb.AppendLine("printer: " + PrintSettings.Printer);
            foreach (var d in _data)
            {
                sb.AppendLine("data: " + d.Key);
                foreach (var row in d.Value)
                    sb.AppendLine("  " + Row(row));
            }
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed");
            Directory.CreateDirectory(dir);
            string name = Path.GetFileNameWithoutExtension((FileName ?? "report").Replace('\\', '/'));
            string file = Path.Combine(dir, string.Format("{0:yyyyMMddHHmmss}-{1}-{2}.txt", DateTime.Now, Interlocked.Increment(ref _count), name));
            File.WriteAllText(file, sb.ToString(), Encoding.UTF8);
            return file;
        }

        private static string Row(object row)
        {
            if (row == null) return "null";
            if (row is string || row.GetType().IsPrimitive) return row.ToString();
            return string.Join("; ", row.GetType().GetProperties()
                .Where(p => p.GetIndexParameters().Length == 0)
                .Select(p =>
                {
                    object v;
                    try { v = p.GetValue(row, null); } catch (Exception) { v = "?"; }
                    var list = v as IEnumerable;
                    if (list != null && !(v is string)) v = "[" + list.Cast<object>().Count() + "]";
                    return p.Name + "=" + v;
                }));
        }

        public void Dispose()
        {
            _data.Clear();
        }
    }
}
