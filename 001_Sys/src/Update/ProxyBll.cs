/*
 * Checks the Sys service for newer update packs and installs them. UpdateBLL reads the local pack
 * list from the Update file beside the running assembly and asks the service which packs are
 * newer. It shows the caller a confirmation text, downloads each pack into the same folder, and
 * finally starts Update.exe with the names of the self-extracting packs. ServiceProvider talks to
 * the service, copying pack fields between the local and Calmerio.Model pack types in both
 * directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Smart.Data;
using Calmerio.Helper;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml.Serialization;
using Calmerio.CalmerioException;
using System.Reflection;

namespace Sys.Update {
    public class ServiceProvider
    {
        Smart.Data.Sys.Service service;
        public ServiceProvider() { 
            service=WSHelper.Create<Smart.Data.Sys.Service>();
        }

        /// <summary>
        /// The result is mapped lazily, so each time the caller enumerates it, fresh local packs
        /// are built from the service's answer.
        /// </summary>
        public IEnumerable<UpdatePack> CheckVer(string AppName, IEnumerable<UpdatePack> items)
        {
            Calmerio.Model.UpdatePack[] items1 = items.Select(x => Convert(x)).ToArray();
            IEnumerable<Calmerio.Model.UpdatePack> items2 = service.CheckVer(AppName, items1);
            return items2.Select(x => Convert(x));
        }

        public byte[] GetItemData(string AppName, UpdatePack item)
        {
            return service.GetItemData(AppName, Convert(item));
        }

        private Calmerio.Model.UpdatePack Convert(UpdatePack x)
        {

            return new Calmerio.Model.UpdatePack()
            {
                id = x.id,
                is_self_extract = x.is_self_extract,
                name = x.name,
                note = x.note,
                ver = x.ver,
                date = x.date
            };
        }
        private UpdatePack Convert(Calmerio.Model.UpdatePack x)
        {

            return new UpdatePack()
            {
                id = x.id,
                is_self_extract = x.is_self_extract,
                name = x.name,
                note = x.note,
                ver = x.ver,
                date = x.date
            };
        }
    
    }

   public class UpdateBLL
    {
       ServiceProvider _srv;
       Func<string, bool> canUpdate;
       /// <summary>
       /// The callback gets the text built by GetInfoStr and returns true to go ahead. It is called
       /// on the worker thread.
       /// </summary>
       public UpdateBLL(Func<string, bool > _canUpdate)
        {
            _srv = new ServiceProvider();
            canUpdate = _canUpdate;
        }


        private string BasePath()
        {
            string str = System.Reflection.Assembly.GetExecutingAssembly().Location;
            return Path.GetDirectoryName(str);
        }
        /// <summary>
        /// Returns at once. The check, download and launch run on a new thread, where CallExecute
        /// shows any exception in a message box instead of letting it end the thread.
        /// </summary>
        public void Execute(string AppName)
        {
            Thread th = new Thread(new ParameterizedThreadStart(CallExecute));
            th.Start (AppName);
        }

        public UpdatePack GetCurrent() {
            UpdatePack[] items = LoadLocal().ToArray  ();
            return items.FirstOrDefault();
        }

        void CallExecute(object AppName)
        {
            try
            {
                IExecute(AppName.ToString());

            }
            catch (Exception er)
            {

                Calmerio.Helper.Misc.ExceptionMessageBox(er);

            }

        }
        /// <summary>
        /// Nothing is downloaded unless the service reports newer packs and the callback agrees.
        /// Update.exe starts only after every pack has been written, because a failed download
        /// throws before the launch.
        /// </summary>
        void IExecute(string AppName)
        {
            UpdatePack[] items = LoadLocal().ToArray();
            IEnumerable<UpdatePack> items2 = _srv.CheckVer(AppName, items);
            if (items2.Count() == 0)
            {
                return;
            }
            if (!canUpdate(GetInfoStr(items2)))
            {
                return;
            }

            ExcuteUpdate(AppName, items2);
       
            // For packs a (self-extracting), b and c (self-extracting), the argument becomes "a c
            // " with a trailing space.
            string ss = "";
            foreach (UpdatePack  u in  items2 .Where (x=>x.is_self_extract ) )
           {
                 ss=ss+u.name +" " ;
            }
           
            Process.Start("Update.exe",ss );
        }
        private string GetInfoStr(IEnumerable<UpdatePack> items)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("请确认是否立即进行更新？更新内容如下：");
            foreach (var item in items)
            {
                sb.AppendLine(string.Format("版本{0},发布日期{1},内容{2}", item.ver,item.date , item.note ));

               
            }
            return sb.ToString();
        }
        IEnumerable<UpdatePack> LoadLocal()
        {
            string file = string.Format("{0}\\{1}", BasePath(), "Update");
           
            byte[] bs = File.ReadAllBytes(file);
            return Compress.objXmlDeserialize<List<UpdatePack>>(bs);

        }
        /// <summary>
        /// Packs are fetched and written one at a time, so a failure midway leaves the earlier ones
        /// already on disk.
        /// </summary>
        void ExcuteUpdate(string AppName, IEnumerable<UpdatePack> items)
        {

            foreach (UpdatePack item in items)
            {
                byte[] bs = _srv.GetItemData(AppName, item);
                SaveBin(item, bs);
            }
           
        }
        void SaveBin(UpdatePack item, byte[] bs)
        {
            // Trailing separators are trimmed so the prefix check below compares against exactly
            // one separator. With base C:\App, the name lib\a.dll gives C:\App\lib\a.dll and is
            // written, while ..\a.dll gives C:\a.dll and throws.
            string basePath = Path.GetFullPath(BasePath()).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string file = Path.GetFullPath(string.Format("{0}\\{1}", basePath, item.name));
            if (!file.StartsWith(basePath + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException(string.Format("更新文件名无效:{0}", item.name));
            }
            File.WriteAllBytes(file, bs);
        }

    }
}
