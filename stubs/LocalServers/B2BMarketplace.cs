// Stands in for the B2B marketplace (the "2.Saveb2b" FTPs entry's HostName) that ExternalDatasService
// logs in to and uploads product batches to.
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using static LocalServers.LocalPort;

namespace LocalServers
{
    /// <summary>Local B2B marketplace stand-in: a token for the seller's login, and each product batch it is sent.</summary>
    public sealed class B2bMarket
    {
        readonly HttpListener listener = new();
        public string Url { get; }
        public List<JArray> Batches { get; } = new();

        public B2bMarket()
        {
            Url = $"http://127.0.0.1:{FreePort()}";
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            _ = Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    var ctx = await listener.GetContextAsync();
                    var body = await new StreamReader(ctx.Request.InputStream).ReadToEndAsync();
                    string reply;
                    if (ctx.Request.Url.AbsolutePath.EndsWith("/login"))
                        reply = new JObject { ["access_token"] = "tok-" + System.Web.HttpUtility.ParseQueryString(body)["email"] }.ToString();
                    else
                    {
                        var batch = JArray.Parse(body);
                        lock (Batches) Batches.Add(batch);
                        reply = new JObject { ["success"] = true, ["count"] = batch.Count }.ToString();
                    }
                    var bytes = Encoding.UTF8.GetBytes(reply);
                    ctx.Response.ContentType = "application/json";
                    await ctx.Response.OutputStream.WriteAsync(bytes);
                    ctx.Response.Close();
                }
            });
        }
    }
}
