// Stands in for the SMS gateway (the "SmsEndpoint"/"SmsBalanceEndpoint" settings) that
// MessageService sends text messages through and asks for the account balance.
using System.Globalization;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using static LocalServers.LocalPort;

namespace LocalServers
{
    /// <summary>
    /// Local SMS gateway stand-in holding one account: its API key and credit. Each message it
    /// accepts costs Price; a send the credit no longer covers is refused; the balance call reads
    /// what is left.
    /// </summary>
    public sealed class SmsGateway
    {
        readonly HttpListener listener = new();
        public string Url { get; }
        public List<JObject> Sent { get; } = new();
        public string ApiKey { get; }
        public decimal Credit { get; private set; }
        public decimal Price { get; }

        public SmsGateway(string apiKey, decimal credit, decimal price = 0.05m)
        {
            ApiKey = apiKey;
            Credit = credit;
            Price = price;
            Url = $"http://127.0.0.1:{FreePort()}/";
            listener.Prefixes.Add(Url);
            listener.Start();
            _ = Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    var ctx = await listener.GetContextAsync();
                    var body = JObject.Parse(await new StreamReader(ctx.Request.InputStream).ReadToEndAsync());
                    var bytes = Encoding.UTF8.GetBytes(Answer(ctx.Request.Url.AbsolutePath, body).ToString());
                    ctx.Response.ContentType = "application/json";
                    await ctx.Response.OutputStream.WriteAsync(bytes);
                    ctx.Response.Close();
                }
            });
        }

        static JObject Error(string id, string msg) => new() { ["status"] = "error", ["error_id"] = id, ["error_msg"] = msg };

        JObject Answer(string path, JObject body)
        {
            lock (Sent)
            {
                if ((string)body["api_key"] != ApiKey)
                    return Error("UNAUTHORIZED", "Your API key may be invalid or your IP is blocked");
                if (path.EndsWith("/get-balance"))
                    return new JObject { ["status"] = "ok", ["result"] = new JObject { ["balance"] = Credit.ToString("0.00", CultureInfo.InvariantCulture), ["currency"] = "EUR" } };
                var messages = (JArray)body["messages"] ?? new JArray();
                if (messages.Count == 0)
                    return Error("NO_MESSAGES", "messages");
                if (Credit < Price * messages.Count)
                    return Error("NO_CREDIT", "Not enough credit");
                Credit -= Price * messages.Count;
                Sent.Add(body);
                var results = messages.Select((m, i) => new JObject { ["status"] = "ok", ["sms_id"] = $"id{Sent.Count}-{i}", ["custom"] = m["custom"] });
                return new JObject { ["status"] = "ok", ["result"] = new JArray(results) };
            }
        }
    }
}
