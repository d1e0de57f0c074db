using System;
using System.IO;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// The stand-in server (stubs/WmsServer) on the client's own default ports, started once for the
    /// tests of the collection "server", with a fresh copy of its data file's records; the client's
    /// AppContext points at it.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public WmsServer.Server Server { get; private set; }

        public StandIn()
        {
            Server = new WmsServer.Server(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WmsServer.data.xml"), 11081, 11086);
            Smart.Data.WMS.AppContext.Instans.SetUrl("http://localhost:11081");
        }

        public void Dispose()
        {
            Server.Dispose();
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<StandIn>
    {
    }
}
