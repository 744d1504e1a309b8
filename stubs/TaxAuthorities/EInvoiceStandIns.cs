// The listener the tax authority / e-invoice provider stand-ins share: an HTTP server on 127.0.0.1
// answering each POSTed JSON body (one file per provider beside this one).
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace TaxAuthorities
{
    public static partial class EInvoiceStandIns
    {
        private static string Hash(JObject req) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(req.ToString(Newtonsoft.Json.Formatting.None))));

        /// <summary>
        /// Local stand-in of a tax authority or e-invoice provider on 127.0.0.1: each POSTed JSON
        /// body is answered with what answer(path, request, base url) returns, under the HTTP
        /// status status(answer) gives (200 without it); a request it cannot read gets 500.
        /// </summary>
        private static (HttpListener, string) StandIn(Func<string, JObject, string, JObject> answer, Func<JObject, int> status = null)
        {
            var port = new Random().Next(20000, 40000);
            var prefix = $"http://127.0.0.1:{port}/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            _ = Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = await listener.GetContextAsync(); } catch { return; }
                    JObject reply;
                    try
                    {
                        reply = answer("/" + ctx.Request.Url.AbsolutePath.Trim('/'), JObject.Parse(new StreamReader(ctx.Request.InputStream).ReadToEnd()), prefix);
                        ctx.Response.StatusCode = status?.Invoke(reply) ?? 200;
                    }
                    catch (Exception ex)
                    {
                        reply = new JObject { ["error"] = ex.Message };
                        ctx.Response.StatusCode = 500;
                    }
                    var bytes = Encoding.UTF8.GetBytes(reply.ToString());
                    ctx.Response.ContentType = "application/json";
                    await ctx.Response.OutputStream.WriteAsync(bytes);
                    ctx.Response.Close();
                }
            });
            return (listener, prefix);
        }
    }
}
