// Stands in for the VIP central server that ReportService's VIP消费 sends the spending notice to;
// the VipAPI setting (e.g. Url + "notifyUser?openid={0}&total={1}") points the code at it.
using System.Net;
using static LocalServers.LocalPort;

namespace LocalServers
{
    /// <summary>Local VIP central server stand-in: records the path and query it is asked and answers code 200 "ok".</summary>
    public sealed class VipCentral : IDisposable
    {
        readonly HttpListener central = new();
        public string Url { get; }
        public string Asked { get; private set; }

        public VipCentral()
        {
            Url = $"http://127.0.0.1:{FreePort()}/";
            central.Prefixes.Add(Url);
            central.Start();
            _ = Task.Run(async () =>
            {
                while (central.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = await central.GetContextAsync(); } catch { return; }
                    Asked = ctx.Request.Url.PathAndQuery;
                    var body = System.Text.Encoding.UTF8.GetBytes("{\"code\":200,\"msg\":\"ok\"}");
                    ctx.Response.OutputStream.Write(body);
                    ctx.Response.Close();
                }
            });
        }

        public void Dispose() => central.Close();
    }
}
