// Stands in for the B2B marketplace (the "2.Saveb2b" FTPs entry's HostName) that ExternalDatasService
// logs in to and uploads product batches to.
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using static LocalServers.LocalPort;

namespace LocalServers
{
    /// <summary>
    /// Local B2B marketplace stand-in: holds the sellers' accounts (e-mail → password), issues a new
    /// token at each good login, and accepts a product batch only with an issued token in the
    /// "access-token" header; the batches it accepted are kept.
    /// </summary>
    public sealed class B2bMarket
    {
        readonly HttpListener listener = new();
        readonly Dictionary<string, string> accounts;
        readonly HashSet<string> tokens = new();
        public string Url { get; }
        public List<JArray> Batches { get; } = new();

        public B2bMarket(Dictionary<string, string> accounts)
        {
            this.accounts = accounts;
            Url = $"http://127.0.0.1:{FreePort()}";
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            _ = Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    var ctx = await listener.GetContextAsync();
                    var body = await new StreamReader(ctx.Request.InputStream).ReadToEndAsync();
                    var (status, reply) = Answer(ctx.Request.Url.AbsolutePath, ctx.Request.Headers["access-token"], body);
                    var bytes = Encoding.UTF8.GetBytes(reply.ToString());
                    ctx.Response.StatusCode = status;
                    ctx.Response.ContentType = "application/json";
                    await ctx.Response.OutputStream.WriteAsync(bytes);
                    ctx.Response.Close();
                }
            });
        }

        (int, JObject) Answer(string path, string token, string body)
        {
            lock (tokens)
            {
                if (path.EndsWith("/login"))
                {
                    var form = System.Web.HttpUtility.ParseQueryString(body);
                    if (form["email"] == null || accounts.GetValueOrDefault(form["email"]) != form["password"])
                        return (401, new JObject { ["success"] = false, ["error"] = "email/password" });
                    var issued = Guid.NewGuid().ToString("N");
                    tokens.Add(issued);
                    return (200, new JObject { ["access_token"] = issued });
                }
                if (token == null || !tokens.Contains(token))
                    return (401, new JObject { ["success"] = false, ["error"] = "access-token" });
                var batch = JArray.Parse(body);
                Batches.Add(batch);
                return (200, new JObject { ["success"] = true, ["count"] = batch.Count });
            }
        }
    }
}
