// Stand-in for the couriers' local label-print helper programs that GalriLix (005) reaches by
// WebSocket on this machine: the CaiNiao print component (ws://127.0.0.1:13528), the PDD print
// component (:5000), the JD print component (:9113) and the VOP print client (:12233/print). They
// are the device vendors' software, not in the sources. One console program listens on all four
// (ports and the VOP path: PrintAgent.exe.config appSettings); each print request is answered in
// its vendor's shape (see Vendors.cs) and what it asked to print is written to a text file under
// printed/ beside the program instead of a label printer. Tests start it in-process with Agent.
using System;
using System.Configuration;
using System.Net;
using System.Threading;
using WebSocketSharp.Server;

namespace PrintAgent
{
    public class Agent : IDisposable
    {
        private WebSocketServer[] _servers;

        public int CaiNiaoPort { get; private set; }
        public int PddPort { get; private set; }
        public int JdPort { get; private set; }
        public int VopPort { get; private set; }
        public string VopPath { get; private set; }

        public Agent(int caiNiaoPort = 13528, int pddPort = 5000, int jdPort = 9113, int vopPort = 12233, string vopPath = "/print")
        {
            CaiNiaoPort = caiNiaoPort;
            PddPort = pddPort;
            JdPort = jdPort;
            VopPort = vopPort;
            VopPath = vopPath;
        }

        public void Start()
        {
            if (_servers != null) return;
            _servers = new[]
            {
                Listen(CaiNiaoPort, "/", Vendors.CaiNiao),
                Listen(PddPort, "/", Vendors.Pdd),
                Listen(JdPort, "/", Vendors.Jd),
                Listen(VopPort, VopPath, Vendors.Vop),
            };
        }

        public void Stop()
        {
            if (_servers == null) return;
            foreach (var s in _servers) s.Stop();
            _servers = null;
        }

        public void Dispose()
        {
            Stop();
        }

        private static WebSocketServer Listen(int port, string path, Func<string, string[]> answer)
        {
            // ReuseAddress: a stopped agent can listen again at once (tests stop and restart it).
            var server = new WebSocketServer(IPAddress.Loopback, port) { ReuseAddress = true };
            server.AddWebSocketService(path, () => new Session(answer));
            server.Start();
            return server;
        }

        /// <summary>
        /// One client connection: every text message is a request, answered by the vendor's replies in turn.
        /// </summary>
        private class Session : WebSocketBehavior
        {
            private readonly Func<string, string[]> _answer;

            public Session(Func<string, string[]> answer)
            {
                _answer = answer;
            }

            protected override void OnMessage(WebSocketSharp.MessageEventArgs e)
            {
                string[] replies;
                try
                {
                    replies = _answer(e.Data);
                }
                catch (Exception x)
                {
                    Console.WriteLine("无法处理的请求: {0}", x.Message);
                    return;
                }
                foreach (var r in replies) Send(r);
            }
        }

        static void Main(string[] args)
        {
            var s = ConfigurationManager.AppSettings;
            using (var agent = new Agent(int.Parse(s["CaiNiaoPort"] ?? "13528"), int.Parse(s["PddPort"] ?? "5000"),
                int.Parse(s["JdPort"] ?? "9113"), int.Parse(s["VopPort"] ?? "12233"), s["VopPath"] ?? "/print"))
            {
                agent.Start();
                Console.WriteLine("打印控件替身: 菜鸟 ws://127.0.0.1:{0}  拼多多 :{1}  京东 :{2}  VOP :{3}{4}",
                    agent.CaiNiaoPort, agent.PddPort, agent.JdPort, agent.VopPort, agent.VopPath);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
