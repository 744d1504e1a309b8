// Stands in for the VIP central server that ReportService's VIP消费 sends the spending notice to;
// the VipAPI setting (e.g. Url + "notifyUser?openid={0}&total={1}") points the code at it.
using System.Globalization;
using System.Net;
using Newtonsoft.Json.Linq;
using static LocalServers.LocalPort;

namespace LocalServers
{
    /// <summary>
    /// Local VIP central server stand-in: keeps the members it is told about (openid → spending)
    /// and adds each notified total to the member's spending; an unknown openid or a total that is
    /// not a number is refused.
    /// </summary>
    public sealed class VipCentral : IDisposable
    {
        readonly HttpListener central = new();
        public string Url { get; }
        public Dictionary<string, decimal> Spent { get; } = new();

        public VipCentral(params string[] members)
        {
            foreach (var m in members) Spent[m] = 0;
            Url = $"http://127.0.0.1:{FreePort()}/";
            central.Prefixes.Add(Url);
            central.Start();
            _ = Task.Run(async () =>
            {
                while (central.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = await central.GetContextAsync(); } catch { return; }
                    var body = System.Text.Encoding.UTF8.GetBytes(Answer(ctx.Request.Url.AbsolutePath, ctx.Request.QueryString).ToString());
                    ctx.Response.OutputStream.Write(body);
                    ctx.Response.Close();
                }
            });
        }

        JObject Answer(string path, System.Collections.Specialized.NameValueCollection query)
        {
            lock (Spent)
            {
                var openid = query["openid"];
                if (!path.EndsWith("/notifyUser"))
                    return new JObject { ["code"] = 404, ["msg"] = path };
                if (openid == null || !Spent.ContainsKey(openid))
                    return new JObject { ["code"] = 404, ["msg"] = "openid no registrado" };
                if (!decimal.TryParse(query["total"], NumberStyles.Number, CultureInfo.InvariantCulture, out var total))
                    return new JObject { ["code"] = 400, ["msg"] = "total" };
                Spent[openid] += total;
                return new JObject { ["code"] = 200, ["msg"] = Spent[openid].ToString("0.00", CultureInfo.InvariantCulture) };
            }
        }

        public void Dispose() => central.Close();
    }
}
