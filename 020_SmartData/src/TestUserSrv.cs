/*
 * Holds the client's shared helpers. ModelHelper converts between nullable dates and the compact
 * yyyyMMdd or dashed yyyy-MM-dd strings, and copies the checked PWItem rows. WSHelper builds SOAP
 * proxies: the base URL stored by SetUrl is applied to every proxy created afterwards by rewriting
 * its default localhost address, and Create attaches one cookie container shared by all proxies.
 * Cookies one proxy receives are sent by the next. The Call and CallServer wrappers show a wait
 * cursor, dispose the proxy and restore the cursor even when the call throws.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using Smart.Data;
using Smart.Data.WMS;
namespace Smart.Data
{
    public static class ModelHelper
    {
        /// <summary>
        /// Null gives an empty string; 5 January 2012 gives "20120105".
        /// </summary>
        public static string FromDate(DateTime? obj)
        {
            if (obj.HasValue)
            { return String.Format("{0:yyyyMMdd}", obj.Value); }
            else return string.Empty;
        }
        public static string FromDateFull(DateTime? obj)
        {
            if (obj.HasValue)
            { return String.Format("{0:yyyy-MM-dd}", obj.Value); }
            else return string.Empty;
        }
        /// <summary>
        /// Null or empty input gives null. AllowWhiteSpaces accepts padding, so " 20120101 " parses
        /// to 1 January 2012. Any parse failure is rethrown as a plain Exception whose message
        /// shows the expected form.
        /// </summary>
        public static DateTime? StringToDate(string value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                try
                {

                    return DateTime.ParseExact(value, "yyyyMMdd", null, System.Globalization.DateTimeStyles.AllowWhiteSpaces);
                }
                catch
                {
                    throw new Exception("格式不正确,正确格式如下20120101");

                }
            }
            else return null;

        }

        /// <summary>
        /// Same rules as StringToDate, but with dashes: "2012-01-01" parses, "20120101" throws.
        /// </summary>
        public static DateTime? StringToDateFull(string value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                try
                {
                    return DateTime.ParseExact(value, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.AllowWhiteSpaces);
                }
                catch
                {
                    throw new Exception("格式不正确,正确格式如下2012-01-01");

                }
            }
            else return null;

        }


        /// <summary>
        /// Keeps only rows with is_checked true and returns new objects, so changes to the copies
        /// leave the source rows alone. Returns an empty array when none are checked; a null source
        /// throws from LINQ.
        /// </summary>
        public static PWItem[] CopyData(this PWItem[] source)
        {
            var q= from x in source where x.is_checked select x.CreateNewEmpty ();
            return q.ToArray ();
        }
         /// <summary>
         /// Copies the listed fields one by one, so any PWItem field not listed stays at its
         /// default in the copy.
         /// </summary>
         public static PWItem CreateNewEmpty(this PWItem org_item)
        {
            PWItem item = new PWItem();
            item.is_checked = org_item.is_checked;
            item.bat_code = org_item.bat_code;
            item.lot_no = org_item.lot_no;
            item.prod_tx = org_item.prod_tx;
            item.expr_tx = org_item.expr_tx;
            item.check_qty = org_item.check_qty;
            item.supervise_code = org_item.supervise_code;
            item.id = org_item.id;
            item.inv_id = org_item.inv_id;
            item.is_supervise_code = org_item.is_supervise_code;
            item.master_id = org_item.master_id;
            item.sort = org_item.sort;
            item.price = org_item.price;
            item.SetSpecified();

            return item;

        }
    }
    public static class WSHelper
    {
        /// <summary>
        /// This one static value governs every later Create and CreateNoCookie; null or empty
        /// leaves each proxy at its generated address.
        /// </summary>
        private static string url;
        public static T Create<T>() where T : SoapHttpClientProtocol, new()
        {
            T t = new T();
            // The same container goes to every proxy made here.
            t.CookieContainer = ct;
            if (!string.IsNullOrEmpty(url))
                t.Url = Rebase(t.Url);
            return t; 
        }
        public static void SetUrl(string _url)
        {
            url = _url;
        }
        /// <summary>
        /// Moves a default service address onto the configured server: the WMS service
        /// (localhost:11081) to the configured base, the system service (localhost:11086) to the
        /// same host on port 11086.
        /// </summary>
        private static string Rebase(string serviceUrl)
        {
            var sys = new UriBuilder(url) { Port = 11086, Path = string.Empty }.Uri.GetLeftPart(UriPartial.Authority);
            return serviceUrl.Replace("http://localhost:11081", url).Replace("http://localhost:11086", sys);
        }
        /// <summary>
        /// Same as Create but without the shared cookie container, so this proxy neither sends nor
        /// keeps the shared cookies.
        /// </summary>
        public static T CreateNoCookie<T>() where T : SoapHttpClientProtocol, new()
        {
            T t = new T();
            if (!string.IsNullOrEmpty(url))
                t.Url = Rebase(t.Url);
            return t; 
            
        }
        /// <summary>
        /// Saves the cursor, shows the wait cursor, runs the action on a cookie-less proxy disposed
        /// by using, and restores the cursor in finally even if the action throws.
        /// </summary>
        public static void CallServerNoCookie<T>(Action<T> a) where T : SoapHttpClientProtocol, new()
       {
           Cursor currentCursor = Cursor.Current;
           
           Cursor.Current = Cursors.WaitCursor;
           
           try{
           using (var s = CreateNoCookie<T>())
           {
               a(s);
           }
           }finally{
               Cursor.Current = currentCursor;
           
           }
        
       }
        /// <summary>
        /// Behaves like CallServer: the proxy carries the shared cookies, and the cursor is
        /// restored whatever the action does.
        /// </summary>
        public static void Call<T>(Action<T> a) where T : SoapHttpClientProtocol, new()
       {
           Cursor currentCursor = Cursor.Current;
           
           Cursor.Current = Cursors.WaitCursor;
           
           try{
           using (var s = Create<T>())
           {
               a(s);
           }
           }finally{
               Cursor.Current = currentCursor;
           
           }
        
       }
         /// <summary>
         /// The value is returned from inside using; the proxy is disposed and the cursor restored
         /// before the caller gets it.
         /// </summary>
         public static TR  Call<T,TR>(Func<T, TR> a) where T : SoapHttpClientProtocol, new()
       {
           Cursor currentCursor = Cursor.Current;
           
           Cursor.Current = Cursors.WaitCursor;
           
           try{
           using (var s = Create<T>())
           {
            return  a(s);
           }
           }finally{
               Cursor.Current = currentCursor;
               
               }
        
       }


        /// <summary>
        /// Saves the cursor, shows the wait cursor and runs the action on a Create proxy. Disposal
        /// and cursor restore happen in that order.
        /// </summary>
        public static void CallServer<T>(Action<T> a) where T : SoapHttpClientProtocol, new()
        {
            Cursor currentCursor = Cursor.Current;

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                using (var s = Create<T>())
                {
                    a(s);
                }
            }
            finally
            {
                Cursor.Current = currentCursor;

            }
        }
        /// <summary>
        /// Returns the function's result; the wait cursor is reset in finally, including when the
        /// call throws.
        /// </summary>
        public static TR CallServer<T, TR>(Func<T, TR> a) where T : SoapHttpClientProtocol, new()
        {
            Cursor currentCursor = Cursor.Current;

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                using (var s = Create<T>())
                {
                    return a(s);
                }
            }
            finally
            {
                Cursor.Current = currentCursor;

            }
        }

        /// <summary>
        /// As a static field initializer this runs before any WSHelper method, so Create always
        /// finds the container set.
        /// </summary>
        private  static System.Net.CookieContainer ct = new System.Net.CookieContainer ();
    }
}
