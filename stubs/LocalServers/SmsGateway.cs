// Stands in for the SMS gateway (the "SmsEndpoint"/"SmsBalanceEndpoint" settings) that
// MessageService sends text messages through and asks for the account balance.
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using static LocalServers.LocalPort;

namespace LocalServers
{
    /// <summary>Local SMS gateway stand-in: answers send and balance calls from what it is sent.</summary>
    public sealed class SmsGateway
    {
        readonly HttpListener listener = new();
        public string Url { get; }
        public List<JObject> Sent { get; } = new();

        public SmsGateway()
        {
            Url = $"http://127.0.0.1:{FreePort()}/";
            listener.Prefixes.Add(Url);
            listener.Start();
            _ = Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    var ctx = await listener.GetContextAsync();
                    var body = JObject.Parse(await new StreamReader(ctx.Request.InputStream).ReadToEndAsync());
                    string reply;
                    if (ctx.Request.Url.AbsolutePath.EndsWith("/get-balance"))
                        reply = body["api_key"] == null ? "{\"status\":\"error\",\"error_msg\":\"no key\"}" : "{\"status\":\"ok\",\"result\":{\"balance\":\"99\",\"currency\":\"EUR\"}}";
                    else
                    {
                        lock (Sent) Sent.Add(body);
                        var results = ((JArray)body["messages"]).Select((m, i) => new JObject { ["status"] = "ok", ["sms_id"] = $"id{Sent.Count}-{i}", ["custom"] = m["custom"] });
                        reply = new JObject { ["status"] = "ok", ["result"] = new JArray(results) }.ToString();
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
