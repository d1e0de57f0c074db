// Part of the stand-in server (see Program.cs): the system service (/Win/Sys.svc): sign-in, the
// user's menu, the user list and the update packs, answered from the stored accounts, menu
// items and packs.
using System;
using System.Collections.Generic;
using System.Linq;
using Calmerio.Helper;
using Calmerio.Model;
using Smart.Data.Sys;

namespace WmsServer
{
    public class SysHandlers
    {
        private readonly Store _store;

        public SysHandlers(Store store)
        {
            _store = store;
        }

        /// <summary>
        /// An unknown code gives no user; a wrong password, when it is checked, gives the user with
        /// id 0, which the client reports as a failed sign-in.
        /// </summary>
        public User Login(string code, string pass, bool checkpass, bool checkpassSpecified, string mat)
        {
            var a = _store.All<Account>().FirstOrDefault(x => string.Equals(x.code, code, StringComparison.OrdinalIgnoreCase));
            if (a == null) return null;
            if (checkpass && (a.pass ?? string.Empty) != (pass ?? string.Empty))
                return new User { id = 0, name = a.name };
            _store.User = a;
            return new User { id = a.id, name = a.name };
        }

        public ResMenuItem[] GetUserMenu(int tree_id, bool tree_idSpecified, int user_id, bool user_idSpecified)
        {
            return _store.All<MenuItem>()
                .Where(x => x.tree_id == tree_id && (string.IsNullOrEmpty(x.users) || x.users.Split(',').Contains(user_id.ToString())))
                .Select(x => { var r = new ResMenuItem(); Objects.Assign<ResMenuItem>(x, r); return r; })
                .ToArray();
        }

        public UserLookup[] GetUserLookup()
        {
            return _store.All<Account>().Select(x => new UserLookup { id = x.id, code = x.code, name = x.name }).ToArray();
        }

        /// <summary>
        /// The app's packs that the client lacks or holds in another version.
        /// </summary>
        public UpdatePack[] CheckVer(string app_name, UpdatePack[] items)
        {
            var have = (items ?? new UpdatePack[0]).ToDictionary(x => x.id ?? string.Empty, x => x.ver);
            return _store.All<AppUpdate>()
                .Where(x => x.app == app_name && (!have.ContainsKey(x.id) || have[x.id] != x.ver))
                .Select(x => new UpdatePack { id = x.id, name = x.name, ver = x.ver, note = x.note, date = x.date, is_self_extract = x.is_self_extract })
                .ToArray();
        }

        public byte[] GetItemData(string app_name, UpdatePack item)
        {
            var u = _store.All<AppUpdate>().FirstOrDefault(x => x.app == app_name && x.id == item.id && x.ver == item.ver);
            if (u == null) throw new Exception(string.Format("没有更新包 {0} {1}", item.id, item.ver));
            return System.Text.Encoding.UTF8.GetBytes(u.content ?? string.Empty);
        }
    }
}
