/*
 * Development helpers that use reflection to print C# source snippets to the console, for pasting
 * into data classes. One prints an assignment to true for each property whose name ends in
 * "Specified". The other prints a PropertyChanged event and a method that raises it for the
 * remaining properties.
 */
using Calmerio.Win;
using System;
using System.Linq;
using System.Text;

namespace WMS.Man
{
    public class DevTools
    {
        public void PrintSpecified()
        {
            var t = typeof(Smart.Data.WMS.LTPLoadReview);
            // GetProperties() with no arguments returns only public instance properties, and
            // EndsWith here matches the suffix case-sensitively.
            var x= t.GetProperties().Where(p => p.Name.EndsWith("Specified"));
            foreach (var a in x)
            {
                Console.WriteLine($"{a.Name}=true;");
            }
        }
        public void PrintPropertyChanged()
        {
            var t = typeof(Smart.Data.WMS.Driver);
            var sb = new StringBuilder();
            sb.AppendLine(" public event PropertyChangedEventHandler PropertyChanged;");
            sb.AppendLine("public void RaisePropertyChanged()");
            sb.AppendLine("{");
            sb.AppendLine(" if (PropertyChanged != null)");
            sb.AppendLine("{");
            // This is the inverse of the Specified filter, so the Specified flags get no
            // notification line, and all the raise calls end up inside one null check in the
            // generated text.
            var x = t.GetProperties().Where(p => !p.Name.EndsWith("Specified"));
            foreach (var a in x)
            {
                var z = $"PropertyChanged(this, new PropertyChangedEventArgs(\"{a.Name}\"));";
                sb.AppendLine(z);
            }
            sb.AppendLine("}");
            sb.AppendLine("}");
            Console.WriteLine(sb.ToString());
        }
    }
}
