/*
 * Builds SOAP web-service proxies whose generated address is redirected to a base URL set at
 * runtime, and runs calls on them. SetUrl stores the target base that Create substitutes, so it
 * needs to be called before any proxy is made. The CallServer overloads show a wait message while
 * the call runs; the proxy is always disposed afterwards.
 */
using System.Windows.Forms;

namespace Calmerio.Win
{
public static class ServiceHelper
{
	static string burl = "http://localhost:11081";
	static string url;

	public static T Create<T>() where T : System.Web.Services.Protocols.SoapHttpClientProtocol, new() {
		var r = new T();
		// Replaces the fixed base prefix in the proxy's generated Url with the stored one; a Url
		// without that prefix stays unchanged.
		r.Url = r.Url.Replace(burl, url);
		return r;
	}
	public static void SetUrl(string _url) {
		url = _url;
	}

	static string DataLoading = "数据加载中，请稍候...";

	public static void CallServer<T>(System.Action<T> a) where T : System.Web.Services.Protocols.SoapHttpClientProtocol, new() {
		// The message is shown before the proxy is created, and the finally block hides it even
		// when the call throws.
		FrmWait.ShowMessage(DataLoading);
		var r = Create<T>();
		try {
			a(r);
		}
		finally {
			r.Dispose();
			FrmWait.HideMessage();
		}
	}
	public static TR CallServer<T, TR>(System.Func<T, TR> a) where T : System.Web.Services.Protocols.SoapHttpClientProtocol, new() {
		FrmWait.ShowMessage(DataLoading);
		var r = Create<T>();
		try {
			return a(r);
		}
		finally {
			r.Dispose();
			FrmWait.HideMessage();
		}
	}
	/// <summary>
	/// Same as the two-parameter CallServer but with no wait message shown or hidden.
	/// </summary>
	public static TR CallServer1<T, TR>(System.Func<T, TR> a) where T : System.Web.Services.Protocols.SoapHttpClientProtocol, new() {
		var r = Create<T>();
		try {
			return a(r);
		}
		finally {
			r.Dispose();
		}
	}
}
}
