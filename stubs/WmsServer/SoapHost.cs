// Part of the stand-in server (see Program.cs): answers SOAP 1.1 requests on one port, for one or
// more services by path. A service's operations, their parameters and their results are read from
// the client's own proxy class (its SoapDocumentMethod methods), so each request is decoded into the
// client's data types exactly as the proxy wrote it; the operation runs on a handler object that has
// a public method of the same name and parameters. A handler exception goes back as a SOAP fault. A
// refusing path answers every request with a fault.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace WmsServer
{
    public class SoapHost : IDisposable
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        class Operation
        {
            public MethodInfo Proxy;
            public MethodInfo Handler;
            public XmlSerializer Request;
            public XmlSerializer Response;
        }

        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, Dictionary<string, Operation>> _services = new Dictionary<string, Dictionary<string, Operation>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> _refusals = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<MethodInfo, object> _handlers = new Dictionary<MethodInfo, object>();
        private readonly object _lock;

        /// <summary>
        /// Listens on http://127.0.0.1:port/ (and localhost); calls are run one at a time under
        /// syncRoot.
        /// </summary>
        public SoapHost(int port, object syncRoot)
        {
            _lock = syncRoot;
            _listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            _listener.Prefixes.Add(string.Format("http://localhost:{0}/", port));
        }

        /// <summary>
        /// Answers every request to path with a SOAP fault carrying message.
        /// </summary>
        public void AddRefusal(string path, string message)
        {
            _refusals[path] = message;
        }

        /// <summary>
        /// Serves proxyType's operations on path through handler.
        /// </summary>
        public void AddService(string path, Type proxyType, object handler)
        {
            var ops = _services[path] = new Dictionary<string, Operation>();
            foreach (var m in proxyType.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                var attr = m.GetCustomAttributes(typeof(SoapDocumentMethodAttribute), false).OfType<SoapDocumentMethodAttribute>().FirstOrDefault();
                if (attr == null) continue;
                var h = handler.GetType().GetMethod(m.Name, m.GetParameters().Select(p => p.ParameterType).ToArray());
                var ps = m.GetParameters();
                var inMembers = ps.Where(p => !p.IsOut).Select(p => Member(p.Name, p.ParameterType, new XmlAttributes(p))).ToArray();
                var outMembers = new List<XmlReflectionMember>();
                if (m.ReturnType != typeof(void))
                    outMembers.Add(Member(m.Name + "Result", m.ReturnType, new XmlAttributes(m.ReturnTypeCustomAttributes)));
                outMembers.AddRange(ps.Where(p => p.ParameterType.IsByRef).Select(p => Member(p.Name, p.ParameterType, new XmlAttributes(p))));
                try
                {
                    var importer = new XmlReflectionImporter();
                    var mappings = new[]
                    {
                        importer.ImportMembersMapping(string.IsNullOrEmpty(attr.RequestElementName) ? m.Name : attr.RequestElementName, attr.RequestNamespace, inMembers, true),
                        importer.ImportMembersMapping(string.IsNullOrEmpty(attr.ResponseElementName) ? m.Name + "Response" : attr.ResponseElementName, attr.ResponseNamespace, outMembers.ToArray(), true),
                    };
                    mappings[0].SetKey(m.Name + ":Request");
                    mappings[1].SetKey(m.Name + ":Response");
                    var sers = XmlSerializer.FromMappings(mappings);
                    ops[attr.Action] = new Operation { Proxy = m, Handler = h, Request = sers[0], Response = sers[1] };
                }
                catch (InvalidOperationException ex)
                {
                    Console.WriteLine("{0}: {1} {2}", m.Name, ex.Message, ex.InnerException == null ? null : ex.InnerException.Message);
                    continue;
                }
                if (h != null) _handlers[h] = handler;
            }
        }

        private static XmlReflectionMember Member(string name, Type type, XmlAttributes attrs)
        {
            return new XmlReflectionMember { MemberName = name, MemberType = type.IsByRef ? type.GetElementType() : type, XmlAttributes = attrs };
        }


        public void Start()
        {
            _listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        private void Loop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        private void Serve(HttpListenerContext ctx)
        {
            try
            {
                string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
                string refusal;
                if (_refusals.TryGetValue(path, out refusal))
                {
                    Write(ctx, 500, Fault("Server", refusal));
                    return;
                }
                string action = (ctx.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
                Dictionary<string, Operation> ops;
                Operation op = null;
                if (!_services.TryGetValue(path, out ops) || !ops.TryGetValue(action, out op))
                {
                    Write(ctx, 500, Fault("Client", "没有这个操作: " + action));
                    return;
                }
                byte[] body;
                try
                {
                    body = Answer(op, ctx.Request.InputStream);
                }
                catch (Exception ex)
                {
                    var inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                    Console.WriteLine("{0}: {1}", op.Proxy.Name, inner.Message);
                    Write(ctx, 500, Fault("Server", inner.Message));
                    return;
                }
                Write(ctx, 200, body);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        private byte[] Answer(Operation op, Stream input)
        {
            if (op.Handler == null) throw new NotSupportedException("替身服务器没有实现 " + op.Proxy.Name);
            object[] inValues;
            using (var reader = XmlReader.Create(input))
            {
                reader.ReadToFollowing("Body", SoapNs);
                reader.Read();
                reader.MoveToContent();
                inValues = (object[])op.Request.Deserialize(reader);
            }
            var ps = op.Proxy.GetParameters();
            var args = new object[ps.Length];
            for (int i = 0, k = 0; i < ps.Length; i++)
                args[i] = ps[i].IsOut ? null : inValues[k++];
            object result;
            lock (_lock)
                result = op.Handler.Invoke(_handlers[op.Handler], args);
            var outValues = new List<object>();
            if (op.Proxy.ReturnType != typeof(void)) outValues.Add(result);
            for (int i = 0; i < ps.Length; i++)
                if (ps[i].ParameterType.IsByRef) outValues.Add(args[i]);
            return Envelope(w => op.Response.Serialize(w, outValues.ToArray()));
        }

        private static byte[] Fault(string code, string message)
        {
            return Envelope(w =>
            {
                w.WriteStartElement("soap", "Fault", SoapNs);
                w.WriteElementString("faultcode", "soap:" + code);
                w.WriteElementString("faultstring", message);
                w.WriteEndElement();
            });
        }

        private static byte[] Envelope(Action<XmlWriter> body)
        {
            var ms = new MemoryStream();
            using (var w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                body(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return ms.ToArray();
        }

        private static void Write(HttpListenerContext ctx, int status, byte[] body)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
