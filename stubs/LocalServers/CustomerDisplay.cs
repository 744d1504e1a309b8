// Stands in for the LAN customer display (a device) that DisplayService talks to; its address is the
// one DisplayService.Start is given (the ExMonitorDensenDSP / DensenDSP_CustomerIndicator_IP settings).
using System.Net;

namespace LocalServers
{
    /// <summary>
    /// Stand-in for the LAN customer display (a device): an HTTP listener on a free local port that
    /// answers every request with 200 and records "METHOD /path?query body".
    /// </summary>
    public sealed class DisplayStandIn : IDisposable
    {
        readonly HttpListener listener = new();
        public List<string> Requests { get; } = new();
        public string Url { get; }

        public DisplayStandIn()
        {
            var port = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            port.Start();
            int p = ((IPEndPoint)port.LocalEndpoint).Port;
            port.Stop();
            Url = $"http://127.0.0.1:{p}/";
            listener.Prefixes.Add(Url);
            listener.Start();
            _ = Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = await listener.GetContextAsync(); } catch { return; }
                    var body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                    lock (Requests) Requests.Add($"{ctx.Request.HttpMethod} {ctx.Request.Url.PathAndQuery}" + (body.Length > 0 ? " " + body : ""));
                    ctx.Response.StatusCode = 200;
                    ctx.Response.Close();
                }
            });
        }

        public void Dispose() => listener.Close();
    }
}
