/*
 * Each test starts a SoapServer on a free loopback port. The constructor points WSHelper at the
 * server, so the server has to exist before any proxy or AppContext call. The Answer callback
 * builds the reply body for each SOAP action, and the recorded Requests are then checked against
 * what the data layer sent. Result and Fault build the two kinds of reply body; El and CodeXml
 * build the data-contract elements inside a result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using Calmerio.CalmerioException;
using Calmerio.Helper;
using Calmerio.Model;
using Calmerio.WMS.Config;
using Smart.Data;
using Smart.Data.WMS;
using Xunit;
using AppContext = Smart.Data.WMS.AppContext;

namespace WMS.Tests
{
    /// <summary>
    /// The data layer (020 Nos.RF.Data) against a loopback SOAP server: what the proxy sends, how
    /// AppContext reports server errors, and the start-up load of codes, owners and configs.
    /// </summary>
    public class DataLayerTests
    {
        /// <summary>
        /// The data-contract namespace root. El appends WMS.Service.&lt;area&gt; to it, so elements
        /// match the namespaces the proxy reads.
        /// </summary>
        private const string Ns = "http://schemas.datacontract.org/2004/07/";

        [Fact]
        public void Proxy_sends_the_values_given_and_reads_the_answer()
        {
            using (var srv = new SoapServer())
            {
                // Only UpdatePrintCount gets a result. Every other action gets an empty response
                // element, which is enough for a call without a return value.
                srv.Answer = (action, body) => action == "UpdatePrintCount"
                    ? Result(action, "<id xmlns=\"" + Ns + "WMS.Service.Load\">ZC01</id><print_count xmlns=\"" + Ns + "WMS.Service.Load\">2</print_count>")
                    : Result(action, null);
                var s = WSHelper.Create<Service>();
                // The body checks show 5 going out as review_mat_id, the only false argument as
                // is_enabled, and the null argument as a nil user_id element.
                s.SetReviewSeatStatus(5, true, false, true, null, true);
                var count = s.UpdatePrintCount(PrintTaskType.LoadTask, true, "ZC01");

                // Requests are kept in arrival order: index 0 is SetReviewSeatStatus and index 1
                // is UpdatePrintCount.
                var set = srv.Requests[0];
                Assert.Equal("/Win/WMS.svc", set.Path);
                Assert.Equal("\"http://tempuri.org/IService/SetReviewSeatStatus\"", set.SoapAction);
                Assert.Contains("<review_mat_id>5</review_mat_id>", set.Body);
                Assert.Contains("<is_enabled>false</is_enabled>", set.Body);
                Assert.Contains("<user_id xsi:nil=\"true\" />", set.Body);
                // The enum value goes out by its name, not by its number.
                Assert.Contains("<type>LoadTask</type><id>ZC01</id>", srv.Requests[1].Body);
                Assert.Equal(2, count.print_count);
                // The system service lives on the same host, port 11086.
                Assert.Equal("http://127.0.0.1:11086/Win/Sys.svc", WSHelper.Create<Smart.Data.Sys.Service>().Url);
            }
        }

        [Fact]
        public void Server_errors_reach_the_caller_as_the_code_says()
        {
            using (var srv = new SoapServer())
            {
                srv.Answer = (action, body) =>
                {
                    // A status-500 Fault surfaces as a SoapException whose Message is the
                    // faultstring text.
                    if (action == "GetKeyValue") return Fault("库存不足");
                    // The JSON is chosen by the fun element in the request body, so one server
                    // answers both the CallGet and the CallFun call.
                    string json = body.Contains("<fun>ASRS.Task.Get</fun>")
                        ? "{\"Error\":\"任务不存在\",\"Items\":[]}"
                        : "{\"Items\":[\"T1\",\"T2\"]}";
                    // The JSON is the text content of an XML element, so its quotes and other
                    // markup characters are escaped.
                    return Result(action, SecurityElement(json));
                };
                var ac = AppContext.Instans;

                // ThrowsAny also accepts types derived from SoapException.
                var soap = Assert.ThrowsAny<SoapException>(() => ac.Call(s => s.GetKeyValue("WMSConfigPass")));
                Assert.Equal("库存不足", soap.Message);

                // CallGet checks the JSON answer: an Error becomes a BizException.
                var biz = Assert.Throws<BizException>(() =>
                    ac.CallGet<GetIn<string>, GetOut<string>>("ASRS.Task.Get", new GetIn<string> { Query = "ST1" }));
                Assert.Equal("任务不存在", biz.Message);
                Assert.Contains("<fun>ASRS.Task.Get</fun>", srv.Requests.Last().Body);
                Assert.Contains("<json>{\"Query\":\"ST1\"}</json>", srv.Requests.Last().Body);

                // CallFun alone hands back the answer as it is.
                var r = ac.CallFun<GetIn<string>, GetOut<string>>("ASRS.Task.GetLog", new GetIn<string>());
                Assert.Equal(new[] { "T1", "T2" }, r.Items);
            }
        }

        [Fact]
        public void Start_loads_owners_with_their_configs_codes_and_the_system_config()
        {
            // The configs are serialized with the same Compress helper that the client uses to
            // read config_bin.
            var ocfg = new OwnerConfig();
            ocfg.QCPicPrint.PrinterName = "QC-1";
            var biz = new BizConfig();
            biz.Report.Address = "http://report";
            using (var srv = new SoapServer())
            {
                srv.Answer = (action, body) =>
                {
                    switch (action)
                    {
                        case "GetOwner":
                            return Result(action, "<Owner>" + El("Model", "config_bin", Convert.ToBase64String(Compress.ObjectToBytes(ocfg)))
                                + El("Model", "id", "3") + El("Model", "name", "华东医药") + "</Owner>");
                        case "GetCodes":
                            // Codes arrive out of sort order, mixed with a code of another type.
                            // GetCodes("move_type") is expected to return them ordered by sort,
                            // behind a first entry the server never sent, and without the other
                            // type.
                            return Result(action, CodeXml(2, "move_type", "出库", 2) + CodeXml(1, "move_type", "入库", 1) + CodeXml(9, "other", "x", 0));
                        case "GetStrCodes":
                            // An empty result stands for no plain string codes.
                            return Result(action, null);
                        case "GetStrCodesEx":
                            // Two entries share oid 3, type and value but carry codes M2, then M1.
                            // The lookup below is expected to give M1, the one sent second.
                            return Result(action, CodeXml(0, "manu", "甲厂", 0, "M2", 3) + CodeXml(0, "manu", "甲厂", 0, "M1", 3));
                        case "GetConfigBin":
                            return Result(action, Convert.ToBase64String(Compress.ObjectToBytes(biz)));
                    }
                    return Fault("no " + action);
                };
                var ac = AppContext.Instans;
                ac.SetCurrentUser(new LogonUser { id = 7, name = "张三" });
                ac.InitMan();

                // The workstation's settings come from MatConfig.xml beside the program.
                Assert.Equal("http://localhost:11081", ac.Configs.MatConfig.Url);
                Assert.Equal("华东医药", ac.Codes.Owners.Single().name);
                Assert.Equal("QC-1", ac.Configs.GetOConfig(3).QCPicPrint.PrinterName);
                // The owner's Config and the config store's entry for oid 3 must be the same
                // instance.
                Assert.Same(ac.Codes.Owners.Single().Config, ac.Configs.GetOConfig(3));
                Assert.Equal("http://report", ac.Configs.System.Report.Address);
                Assert.Equal(new[] { "所有", "入库", "出库" }, ac.Codes.GetCodes("move_type").Select(x => x.value));
                // The system config is requested with the full name of the BizConfig type as its
                // key.
                Assert.Contains("<key>Calmerio.WMS.BizConfig</key>", srv.Requests.Single(x => x.Action == "GetConfigBin").Body);

                // The extended codes load in the background behind a wait window.
                ac.Codes.InitStrExCache();
                Assert.Equal("M1", ac.Codes.GetStrExCodeByKey(3, "manu", "甲厂"));
            }
        }

        /// <summary>
        /// Builds one Code element. A null code is sent as empty, and is_stop and sort1 are fixed.
        /// </summary>
        private static string CodeXml(int id, string type, string value, int sort, string code = null, int oid = 0)
        {
            return "<Code>" + El("Model", "id", id.ToString()) + El("Model", "value", value)
                + El("Model", "code", code ?? "") + El("Model", "code_type", type) + El("Model", "is_stop", "false")
                + El("Model", "oid", oid.ToString()) + El("Model", "sort", sort.ToString()) + El("Model", "sort1", "0") + "</Code>";
        }

        private static string El(string ns, string name, string value)
        {
            // For example, El("Model", "id", "3") gives an id element holding 3, in the namespace
            // Ns followed by WMS.Service.Model.
            return string.Format("<{0} xmlns=\"{1}WMS.Service.{2}\">{3}</{0}>", name, Ns, ns, value);
        }

        private static string SecurityElement(string s)
        {
            // Escapes the XML markup characters, such as quotes and angle brackets, so the text
            // can sit inside an element.
            return System.Security.SecurityElement.Escape(s);
        }

        private static Tuple<int, string> Result(string action, string result)
        {
            // A null result gives an empty response element, as for a call without a return value.
            // Otherwise the value is wrapped in an element named after the action plus Result.
            string inner = result == null ? "" : string.Format("<{0}Result>{1}</{0}Result>", action, result);
            return Tuple.Create(200, string.Format("<{0}Response xmlns=\"http://tempuri.org/\">{1}</{0}Response>", action, inner));
        }

        private static Tuple<int, string> Fault(string message)
        {
            // Status 500 with an s:Fault element. The message is inserted as it is given.
            return Tuple.Create(500, "<s:Fault><faultcode>s:Client</faultcode><faultstring xml:lang=\"zh-CN\">" + message + "</faultstring></s:Fault>");
        }

        /// <summary>
        /// A SOAP 1.1 server on 127.0.0.1 that records each request and answers it through Answer
        /// (status, body element); the data layer is pointed at it while it lives.
        /// </summary>
        private sealed class SoapServer : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();
            private readonly Thread _thread;
            /// <summary>
            /// Written on the serving thread and read by the test, so additions are taken under a
            /// lock on the list.
            /// </summary>
            public readonly List<Request> Requests = new List<Request>();
            /// <summary>
            /// Called on the serving thread for each request, with the action name and the raw
            /// body. It returns the HTTP status and the element to put inside s:Body.
            /// </summary>
            public Func<string, string, Tuple<int, string>> Answer;

            public SoapServer()
            {
                // Binding to port 0 lets the OS choose a free port. The probe is stopped so that
                // HttpListener can take that port.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                string url = "http://127.0.0.1:" + port;
                _listener.Prefixes.Add(url + "/");
                _listener.Start();
                // A background thread, so it does not keep the test process alive.
                _thread = new Thread(Serve) { IsBackground = true };
                _thread.Start();
                // Points the data layer at this server. The system service URL is then built on
                // the same host, as the first test checks.
                WSHelper.SetUrl(url);
            }

            private void Serve()
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext ctx;
                    // Dispose closes the listener, which makes GetContext throw and ends the loop.
                    try { ctx = _listener.GetContext(); }
                    catch (Exception) { return; }
                    string body;
                    using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
                    string soapAction = ctx.Request.Headers["SOAPAction"];
                    // Action is the part after the last '/' of the SOAPAction header, once its
                    // quotes are trimmed.
                    var req = new Request { Path = ctx.Request.Url.AbsolutePath, SoapAction = soapAction, Body = body, Action = soapAction.Trim('"').Split('/').Last() };
                    // The request is recorded before Answer runs, so it is in the list even if
                    // Answer throws.
                    lock (Requests) Requests.Add(req);
                    var a = Answer(req.Action, body);
                    // Wraps the element from Answer in a SOAP 1.1 envelope.
                    byte[] bytes = Encoding.UTF8.GetBytes(
                        "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + a.Item2 + "</s:Body></s:Envelope>");
                    ctx.Response.StatusCode = a.Item1;
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            }

            public void Dispose()
            {
                // Stops listening, which also ends the serving thread.
                _listener.Close();
            }
        }

        private sealed class Request
        {
            public string Path, SoapAction, Action, Body;
        }
    }
}
