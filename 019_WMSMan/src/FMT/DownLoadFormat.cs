/*
 * Downloads the print format files from the service and writes each file's bytes into the fmt
 * folder under the current working directory, overwriting any file with the same name.
 */
using Smart.Data.WMS;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WMS.Man.FMT
{
    public class DownLoadFormat
    {
        public void Invoke()
        {
            #region 下载打印格式
            IEnumerable<AppFile> appFiles = AppContext.Instans.Call<IEnumerable<AppFile>>(s => s.GetPrintFormat());
            // The trailing separator keeps the prefix check below from accepting a sibling folder
            // such as fmt2.
            string formatDir = System.IO.Path.GetFullPath("fmt").TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            foreach (AppFile d in appFiles)
            {
                string filename = System.IO.Path.GetFullPath(System.IO.Path.Combine(formatDir, d.FileName));
                // Names that resolve outside the fmt folder, for example through .. segments, are
                // skipped.
                if (!filename.StartsWith(formatDir, StringComparison.OrdinalIgnoreCase))
                    continue;
                System.IO.File.WriteAllBytes(filename, d.Bin);
            }
            #endregion
        }
    }
}
