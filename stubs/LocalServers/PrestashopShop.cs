// Stands in for the shop's web service (PrestaShop) that ReportService's Prestashop销售单,
// PrestashopList, Prestashop商品 and Prestashop添加商品 talk to; the Prestashop.Options ApiEndPoint
// setting (PrestashopApiEndPoint) names the shop, and the handler is handed to AppResService's
// HttpClient, so nothing leaves this machine.
using System.Net;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LocalServers
{
    /// <summary>
    /// Local stand-in of the shop's web service holding resources (orders, order_details, products,
    /// customers, categories, addresses ...), seeded from JSON such as {"orders":[{"id":7,...}]}
    /// (given by the caller or read from a file). With the shop's key in the Authorization header it
    /// answers GET /resource with the ids it holds, GET /resource/id with the item ({"order":{...}})
    /// or a 404 error, and POST /resource with an XML &lt;prestashop&gt; item: stored under the next
    /// id and answered like a GET; a product without name or price is refused.
    /// </summary>
    public class ShopStandIn : HttpMessageHandler
    {
        readonly string apiKey;
        public Dictionary<string, List<JObject>> Resources { get; } = new();
        public List<string> Asked { get; } = new();

        public ShopStandIn(string apiKey, string seedJson)
        {
            this.apiKey = apiKey;
            foreach (var p in JObject.Parse(seedJson).Properties())
                Resources[p.Name] = p.Value.Children<JObject>().ToList();
        }

        public static ShopStandIn FromFile(string apiKey, string seedFile) => new(apiKey, File.ReadAllText(seedFile));

        static string Singular(string r) => r.EndsWith("ies") ? r[..^3] + "y" : r.EndsWith("sses") || r.EndsWith("xes") ? r[..^2] : r.TrimEnd('s');

        static HttpResponseMessage Reply(HttpStatusCode status, JToken body) => new(status) { Content = new StringContent(body.ToString(Formatting.None)) };

        static HttpResponseMessage Error(HttpStatusCode status, int code, string message) =>
            Reply(status, new JObject { ["errors"] = new JArray(new JObject { ["code"] = code, ["message"] = message }) });

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var body = request.Content == null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
            lock (Resources)
            {
                Asked.Add(request.Method + " " + request.RequestUri);
                if (!request.Headers.TryGetValues("Authorization", out var key) || key.FirstOrDefault() != apiKey)
                    return Error(HttpStatusCode.Unauthorized, 17, "Authentication key is empty or wrong");
                var segments = request.RequestUri.AbsolutePath.Trim('/').Split('/');
                var hasId = int.TryParse(segments[^1], out var id);
                var resource = hasId ? segments[^2] : segments[^1];
                var items = Resources.TryGetValue(resource, out var held) ? held : Resources[resource] = new List<JObject>();
                if (request.Method == HttpMethod.Get && !hasId)
                    return Reply(HttpStatusCode.OK, new JObject { [resource] = new JArray(items.Select(i => new JObject { ["id"] = i["id"] })) });
                if (request.Method == HttpMethod.Get)
                {
                    var item = items.FirstOrDefault(i => (int)i["id"] == id);
                    return item == null
                        ? Error(HttpStatusCode.NotFound, 87, $"There is no {Singular(resource)} with id {id}")
                        : Reply(HttpStatusCode.OK, new JObject { [Singular(resource)] = item });
                }
                // an added item: the first element under <prestashop>, read back as JSON
                var added = JObject.Parse(JsonConvert.SerializeXNode(XDocument.Parse(body).Root.Elements().First(), Formatting.None, true));
                Lists(added);
                if (resource == "products" && (added["name"] == null || added["price"] == null))
                    return Error(HttpStatusCode.BadRequest, 41, "product: name and price are required");
                added["id"] = items.Count == 0 ? 1 : items.Max(i => (int)i["id"]) + 1;
                added["date_add"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                items.Add(added);
                return Reply(HttpStatusCode.Created, new JObject { [Singular(resource)] = added });
            }
        }

        /// <summary>XML keeps no arrays: language values ({id, value}) and associations become lists again.</summary>
        static void Lists(JObject item)
        {
            foreach (var p in item.Properties().ToList())
            {
                if (p.Value is JObject o && o.Count == 2 && o["id"] != null && o["value"] != null) p.Value = new JArray(o);
                if (p.Name == "associations" && p.Value is JObject a)
                    foreach (var list in a.Properties().Where(l => l.Value is JObject).ToList()) list.Value = new JArray(list.Value);
            }
        }
    }
}
