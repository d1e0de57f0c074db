// Part of the stand-in server (see Program.cs): the WMS service (/Win/WMS.svc). Each public
// method answers the proxy operation of the same name and parameters from the stored records.
// This file holds what the program's start needs; each screen's operations are in a
// WmsHandlers.<area>.cs beside it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Calmerio.Helper;
using Calmerio.WMS.Config;
using Smart.Data.WMS;

namespace WmsServer
{
    public partial class WmsHandlers
    {
        private readonly Store _store;

        public WmsHandlers(Store store)
        {
            _store = store;
        }

        /// <summary>
        /// The name of the account that signed in, for the records' who-did-it names (the client
        /// sends no user with its calls).
        /// </summary>
        private string UserName
        {
            get { return _store.User == null ? null : _store.User.name; }
        }

        public void TestCall()
        {
        }

        public Owner[] GetOwner()
        {
            return _store.All<OwnerSeed>()
                .Select(x => new Owner { id = x.id, name = x.name, config_bin = Compress.ObjectToBytes(x.Config ?? new OwnerConfig()) })
                .ToArray();
        }

        public Code[] GetCodes()
        {
            return _store.All<Code>().ToArray();
        }

        public Code[] GetStrCodes()
        {
            return _store.All<StrCode>().Select(AsCode).ToArray();
        }

        public Code[] GetStrCodesEx()
        {
            return _store.All<StrCodeEx>().Select(AsCode).ToArray();
        }

        private static Code AsCode(Code c)
        {
            var r = new Code();
            Objects.Assign<Code>(c, r);
            return r;
        }

        public byte[] GetConfigBin(string key)
        {
            if (key != BizConfig.DBKey) return null;
            var c = _store.All<SystemConfig>().FirstOrDefault();
            return c == null ? null : Compress.ObjectToBytes(c.Config);
        }

        public string GetKeyValue(string key)
        {
            return _store.All<KeyValue>().Where(x => x.key == key).Select(x => x.value).FirstOrDefault();
        }

        public void LogInfo(string msg)
        {
            _store.All<LogLine>().Add(new LogLine { at = DateTime.Now, msg = msg });
        }

        public void CreateUserLog(UserLogDTO log)
        {
            _store.All<UserLogDTO>().Add(log);
        }

        public AppFile[] GetPrintFormat()
        {
            return _store.All<PrintTemplate>()
                .Select(x => new AppFile { FileName = x.FileName, Bin = Encoding.UTF8.GetBytes(x.Text ?? string.Empty) })
                .ToArray();
        }

        public byte[] DownLoadData(string key)
        {
            var f = _store.All<DataFile>().FirstOrDefault(x => x.key == key);
            if (f == null) throw new Exception("文件不存在: " + key);
            return Encoding.UTF8.GetBytes(f.Text ?? string.Empty);
        }

        public KanbanServiceKanban[] GetKanbanData()
        {
            return _store.All<KanbanServiceKanban>().OrderBy(x => x.Sort).ToArray();
        }

        /// <summary>
        /// The oldest list waiting to be printed for the packing unit; it leaves the cache.
        /// </summary>
        public FCLCache GetFCLPrintCacheItem(FCLCache p)
        {
            var list = _store.All<FCLCache>();
            var item = list.FirstOrDefault(x => x.rsz_id == p.rsz_id);
            if (item != null) list.Remove(item);
            return item;
        }
    }
}
