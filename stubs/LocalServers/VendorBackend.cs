// Stands in for the vendor's REST backend on this machine (AppResService mode 1, the
// "AppResService:Host1" setting, default http://localhost:5000).
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace LocalServers
{
    /// <summary>Local vendor backend stand-in: answers with the path it was asked for.</summary>
    public sealed class VendorBackend : IDisposable
    {
        readonly HttpListener backend = new();

        public VendorBackend()
        {
            backend.Prefixes.Add("http://localhost:5000/");
            backend.Start();
            _ = Task.Run(async () =>
            {
                while (backend.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = await backend.GetContextAsync(); } catch { return; }
                    var body = Encoding.UTF8.GetBytes(new JArray(new JObject { ["path"] = ctx.Request.Url.AbsolutePath }).ToString(Newtonsoft.Json.Formatting.None));
                    await ctx.Response.OutputStream.WriteAsync(body);
                    ctx.Response.Close();
                }
            });
        }

        public void Dispose() => ((IDisposable)backend).Dispose();
    }
}
