/*
 * Prints remote PDF files by downloading them into a relative pdfs folder and passing them all to
 * the external PDFP.exe in one hidden process run. Print maps each URL to a local file named after
 * the last segment of its path, downloads any file not already there, then blocks until the
 * printer process exits. Clear deletes every file in that folder.
 */
using Smart.Data.WMS;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;
using System.Linq;
using Calmerio.WMS.Config;
using Pos.Resources;
using System.Diagnostics;

namespace WMS.Man.PdfPrint
{
    public class PdfPrintServer
    {
        const string path = "pdfs/";

        public void Test()
        {
            AppContext.Instans.InitTest();
            var list = new List<string>();
            list.Add("https://invtest.example/group1/M00/0F/75/wKjScFz3h8GAGDjaAACJWiRHxvY263.pdf");
            list.Add("https://invtest.example/group1/M00/0F/71/wKjScVz3h8OAL3m7AACJVaythjQ947.pdf");
            list.Add("https://invtest.example/group1/M00/0F/75/wKjScFz3h8aAIMTmAACJX7125T4310.pdf");
            Print("Microsoft XPS Document Writer", list);
        }

        public void Print(string PrinterName, IEnumerable<string> files)
        {
            // Keys are the source URLs, so a repeated URL makes Dictionary.Add throw before
            // anything is downloaded.
            var list = new Dictionary<string, string>();

            var sb = new StringBuilder();
            // The argument string is the quoted printer name followed by each quoted local path,
            // in the order the files were given.
            sb.AppendFormat("\"{0}\" ", PrinterName);
           
            foreach (var item in files)
            {
                var fn = string.Format("{0}{1}", path, GetFileName(item));
                list.Add(item, fn);
                sb.AppendFormat("\"{0}\" ", fn);
            }

            foreach (var item in list)
            {
                DownLoadFile(item);
            }

            PrintFiles(sb.ToString());
        }

        public void Clear()
        {
            Directory.GetFiles(path).ToList().ForEach(File.Delete);
        }

        private void PrintFiles(string param)
        {
            Process process = new Process();
            process.StartInfo.FileName = "PDFP.exe";
            process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

            process.StartInfo.Arguments = param;
            process.Start();
            process.WaitForExit();
        }

        public void DownLoadFile(KeyValuePair<string, string> uf)
        {
            // A file already on disk is reused, so two URLs ending in the same file name share one
            // download.
            if (File.Exists(uf.Value))
                return;

            var data = AppContext.Instans.Call(s => s.DownLoadData(uf.Key));
            File.WriteAllBytes(uf.Value, data);
        }

        private string GetFileName(string hreflink)
        {
            var uri = new Uri(hreflink);
            string pdfPath = uri.LocalPath;
            return Path.GetFileName(pdfPath);
        }
    }
}
