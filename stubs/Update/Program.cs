// Stand-in for Update.exe, the product's updater that Sys.Update.UpdateBLL starts after writing the
// new files beside the program; the updater itself is not in the sources. It records the pack
// names it was started with, one line per start, in update.log beside itself.
using System;
using System.IO;

namespace Update
{
    static class Program
    {
        static void Main(string[] args)
        {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update.log");
            File.AppendAllText(log, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, string.Join(" ", args), Environment.NewLine));
        }
    }
}
