// Helper of the local server stand-ins: a free TCP port on 127.0.0.1 for a stand-in to listen on.
using System.Net;
using System.Net.Sockets;

namespace LocalServers
{
    static class LocalPort
    {
        internal static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
