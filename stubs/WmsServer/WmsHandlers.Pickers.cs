// Part of the stand-in server (see Program.cs): pickers (with their fingerprint mark or wristband),
// the users of each role, aisles (Route records, without pickers) and the pickers assigned to
// them (RoutePicker records).
using System;
using System.Linq;
using Smart.Data.WMS;

namespace WmsServer
{
    /// <summary>A system user (Account id) who holds a role (GetRoleUser).</summary>
    public class UserRole
    {
        public string role_name { get; set; }
        public int user_id { get; set; }
    }

    public partial class WmsHandlers
    {
        public Picker[] GetPicker()
        {
            return _store.All<Picker>().ToArray();
        }

        /// <summary>
        /// A picker is a system user: its id is the user's, and a user is a picker once.
        /// </summary>
        public void AddPicker(Picker p)
        {
            if (_store.All<Picker>().Any(x => x.id == p.id))
                throw new Exception(string.Format("拣货员{0}已经存在", p.name));
            _store.Save(p);
        }

        public void UpdatePicker(Picker p)
        {
            if (!_store.All<Picker>().Any(x => x.id == p.id))
                throw new Exception(string.Format("拣货员{0}不存在", p.name));
            _store.Save(p);
        }

        public void DeletePicker(Picker p)
        {
            _store.Save(p, true);
        }

        public PickerLookup[] GetPickerLookup()
        {
            return _store.All<Picker>().Select(x => new PickerLookup { id = x.id, code = x.code, name = x.name }).ToArray();
        }

        /// <summary>
        /// The accounts that hold the role.
        /// </summary>
        public RoleUser[] GetRoleUser(string role_name)
        {
            var ids = _store.Query<UserRole>(new UserRole { role_name = role_name }).Select(x => x.user_id).ToList();
            return _store.All<Account>().Where(x => ids.Contains(x.id))
                .Select(x => new RoleUser { id = x.id, code = x.code, name = x.name }).ToArray();
        }

        /// <summary>
        /// Every aisle with the pickers assigned to it.
        /// </summary>
        public Route[] GetRoute()
        {
            return _store.All<Route>()
                .Select(x => new Route
                {
                    route_id = x.route_id,
                    route_code = x.route_code,
                    pickers = _store.All<RoutePicker>().Where(y => y.route_id == x.route_id).ToArray(),
                })
                .ToArray();
        }

        /// <summary>
        /// Stores the assignment and returns its new id.
        /// </summary>
        public int AddRoutePicker(RoutePicker p)
        {
            if (!_store.All<Route>().Any(x => x.route_id == p.route_id))
                throw new Exception(string.Format("巷道{0}不存在", p.route_id));
            if (_store.All<RoutePicker>().Any(x => x.route_id == p.route_id && x.picked_by == p.picked_by))
                throw new Exception(string.Format("分拣员{0}已经在该巷道", p.picker));
            p.id = 0;
            return _store.Save(p).id;
        }

        public void DeleteRoutePicker(RoutePicker p)
        {
            _store.Save(p, true);
        }
    }
}
