/*
 * Keeps client-side copies of lookup codes and owners, fetched through the application context's
 * service, and serves filtered, ordered lists of them to callers. Owners, general codes and string
 * codes load synchronously in the constructor. The extended string codes load only when
 * InitStrExCache is called: it starts an asynchronous request and blocks on a modal wait form. The
 * completion handler closes that form and, on success, builds a lookup dictionary. Manufacturer
 * and origin lists come from the extended codes and are cached per owner id.
 */
namespace Smart.Data.WMS.Context
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class Codes
    {
        private IEnumerable<Code> _cache, _strCache, _strExCache;
        private IEnumerable<Owner> _owner;
        private Dictionary<string, string> _StrExCodeDict;

        public Codes(Smart.Data.WMS.AppContext ac)
        {
            _owner = ac.Call<IEnumerable<Owner>>(srv => srv.GetOwner());
            // The handler is attached before any asynchronous request is made, so the completion
            // raised after InitStrExCache reaches it.
            ac.AppSrv.GetStrCodesExCompleted += new GetStrCodesExCompletedEventHandler(AppSrv_GetStrCodesExCompleted);
            _cache = ac.AppSrv.GetCodes();
            var types = _cache.Select(x => x.code_type).Distinct();
            // Each distinct code type is written to the console.
            foreach (string type in types)
            {
                System.Console.WriteLine(type);
            }

            _strCache = ac.AppSrv.GetStrCodes();
        }

        /// <summary>
        /// Runs when the request started in InitStrExCache completes, with the wait form passed as
        /// user state. The form is closed even when the call failed, which lets ShowDialog return;
        /// the caches then stay unchanged.
        /// </summary>
        private void AppSrv_GetStrCodesExCompleted(object sender, GetStrCodesExCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                _strExCache = e.Result;
                InitStrCodeDict();
            }
            WaitForm wf = e.UserState as WaitForm;
            wf.SetClose();
        }

        private void AppSrv_GetCodesCompleted(object sender, GetCodesCompletedEventArgs e)
        {
            _cache = e.Result;
        }

        /// <summary>
        /// Calls after the first successful load do nothing. ShowDialog blocks the caller until the
        /// completion handler closes the form.
        /// </summary>
        public void InitStrExCache()
        {
            if (_strExCache == null)
            {
                WaitForm wf = new WaitForm();
                Smart.Data.WMS.AppContext.Instans.AppSrv.GetStrCodesExAsync(wf);
                wf.ShowDialog();
            }
        }

        private void AppSrv_GetStrCodesCompleted(object sender, GetStrCodesCompletedEventArgs e)
        {
            
        }

        public IEnumerable<Owner> Owners
        {
            get { return _owner; }
        }

        private Object code_key = new object();
        private Object str_key = new object();

        /// <summary>
        /// Skips stopped entries and groups the rest by owner, code type and value, keeping the
        /// smallest code by default string comparison. For example, owner 3, type "manu", value "X"
        /// with codes "B" and "A" gives the key "3-manu-X" mapped to "A".
        /// </summary>
        private void InitStrCodeDict()
        {
            var strglist = from x in _strExCache
                           where x.is_stop==false
                           group x by new { x.oid, x.code_type, x.value } into g
                           select new { key = g.Key, code = (from x in g select x.code).Min()};

            _StrExCodeDict = strglist.ToDictionary(
                    x => string.Format("{0}-{1}-{2}", x.key.oid, x.key.code_type, x.key.value), x => x.code);
        }

        /// <summary>
        /// Sentinel "all" entry with id -100; it is prepended to the lists returned by GetCodes.
        /// </summary>
        public readonly IEnumerable<Code> CodeAll = new List<Code> { 
            new Code{id=-100, value="所有"}
        };

        /// <summary>
        /// Sentinel "active" entry with id -2; it is added only by GetBillCodes.
        /// </summary>
        private IEnumerable<Code> active = new List<Code> { 
            new Code{id=-2, value="活动"}
        };

        /// <summary>
        /// Returns an empty sequence until both owners and codes are loaded. The owner key maps
        /// each owner to a Code carrying its id and name, ordered by id. Any other key returns that
        /// type's codes ordered by sort, then sort1.
        /// </summary>
        public IEnumerable<Code> GetEditCodes(String key)
        {
            if (_cache == null || _owner == null)
                return GetEmptyCodes();
            if (key == CodeTypeNames.owner)
                return (from x in _owner select new Code { id = x.id, value = x.name }).OrderBy(x => x.id);
            return from x in _cache where x.code_type == key orderby x.sort, x.sort1 select x;
        }

        /// <summary>
        /// Works like GetEditCodes but adds the id -100 entry. In the owner list, ordering by id
        /// puts it before any owner whose id is greater than -100.
        /// </summary>
        public IEnumerable<Code> GetCodes(String key)
        {
            if (_cache == null || _owner == null)
                return GetEmptyCodes();
            if (key == CodeTypeNames.owner)
                return CodeAll.Union(from x in _owner select new Code { id = x.id, value = x.name }).OrderBy(x => x.id);
            return CodeAll.Union(from x in _cache where x.code_type == key orderby x.sort, x.sort1 select x);
        }

        public IEnumerable<Code> GetStrCodes(int oid, String key)
        {
            if (_strCache == null)
                return GetEmptyStrCodes();
            return from x in _strCache where x.code_type == key && x.oid == oid select x;
        }

        public IEnumerable<Code> GetStrExCodes(int oid, String key)
        {
            if (_strExCache == null)
                return GetEmptyStrCodes();
            return from x in _strExCache where x.code_type == key && x.oid == oid select x;
        }

        public IEnumerable<Code> GetBillCodes(String key)
        {
            // Adds the id -2 entry to GetCodes and reorders the whole union by sort and sort1, so
            // the sentinels take their place from their own sort values.
            return from x in GetCodes(key).Union(active) orderby x.sort, x.sort1 select x;
        }

        private IEnumerable<Code> GetEmptyCodes()
        {
            yield break;
        }

        private IEnumerable<Code> GetEmptyStrCodes()
        {
            yield break;
        }

        /// <summary>
        /// The key is built in the same "oid-type-value" form as in InitStrCodeDict. On a miss,
        /// TryGetValue sets str to null, so null is returned rather than an empty string.
        /// </summary>
        public string GetStrExCodeByKey(int oid, string key, string value)
        {
            String str = String.Empty;
            var v = String.Format("{0}-{1}-{2}", oid, key, value);
            _StrExCodeDict.TryGetValue(v, out str);
            return str;
        }

        private Dictionary<int, String[]> _manus = new Dictionary<int, string[]>();

        /// <summary>
        /// The first call for an owner builds the sorted names of its non-stopped manufacturer
        /// codes and stores them. Later calls for that owner return the same array.
        /// </summary>
        public String[] GetManus(int oid)
        {
            String[] v = null;
            if (!_manus.TryGetValue(oid, out v))
            {
                v = (from x in GetStrExCodes(oid, CodeTypeNames.manu) where x.is_stop==false orderby x.value select x.value).ToArray();
                _manus.Add(oid, v);
            }
            return v;
        }

        private Dictionary<int, string[]> _origins = new Dictionary<int, string[]>();
        public String[] GetOrigins(int oid)
        {
            String[] v = null;
            if (!_origins.TryGetValue(oid, out v))
            {
                v = (from x in GetStrExCodes(oid, CodeTypeNames.origin) where x.is_stop==false orderby x.value select x.value).ToArray();
                _origins.Add(oid, v);
            }
            return v;
        }
    }
}
