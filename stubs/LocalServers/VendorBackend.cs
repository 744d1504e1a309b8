// Stands in for the vendor's REST backend (the mini-app API) that AppResService calls; the
// AppResService:Host0/Host1/Host2 settings point it here (the example: http://127.0.0.1:5000; Host1's
// default http://localhost:5000 reaches it too).
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace LocalServers
{
    /// <summary>
    /// Local vendor backend stand-in holding collections (sellers, users, categories, products,
    /// orders, coupons) seeded from JSON, each item with an "id". A GET list call answers the items
    /// whose fields equal every query value but the paging keys, paged by them; a GET one-item call
    /// answers the item of the query's id;
    /// CreateMiniUser adds the posted user; CreateOrder prices the posted lines
    /// ({"openid","items":[{"productId","quantity"}]}) from the products held, and stores the order
    /// with its amount; Login checks the query's username/password against the users held and
    /// issues a token; UseCoupon marks a coupon used once. Answers are {"code":200,"data":...} or
    /// {"code":4xx,"msg":...}.
    /// </summary>
    public sealed class VendorBackend : IDisposable
    {
        readonly HttpListener backend = new();
        public Dictionary<string, JArray> Data { get; } = new();

        static readonly Dictionary<string, string> lists = new()
        {
            ["/ibSellers/GetSeller"] = "sellers", ["/ibUsers/GetUser"] = "users", ["/bUsers/CheckUserExist"] = "users",
            ["/Product/GetCategorys"] = "categories", ["/ibProduct/GetProducts"] = "products", ["/ibProduct/GetProductsV2"] = "products",
            ["/ibOrder/GetOrderAll"] = "orders", ["/Coupon/GetCouponList"] = "coupons",
        };
        // the paging keys of a list call (the paged product answer's pagenumber/pagesize), not field filters
        static readonly HashSet<string> paging = new(StringComparer.OrdinalIgnoreCase) { "page", "pagenumber", "pagesize" };
        static readonly Dictionary<string, string> items = new()
        {
            ["/Product/GetProduct"] = "products", ["/Order/GetOrder"] = "orders", ["/Coupon/checkCoupon"] = "coupons",
        };

        public VendorBackend(string seedJson, string url = "http://127.0.0.1:5000/")
        {
            foreach (var p in JObject.Parse(seedJson).Properties()) Data[p.Name] = (JArray)p.Value;
            foreach (var c in new[] { "sellers", "users", "categories", "products", "orders", "coupons" }) Data.TryAdd(c, new JArray());
            backend.Prefixes.Add(url);
            // this machine by both its names: AppResService mode 1 defaults to http://localhost:5000
            if (url.Contains("127.0.0.1")) backend.Prefixes.Add(url.Replace("127.0.0.1", "localhost"));
            backend.Start();
            _ = Task.Run(async () =>
            {
                while (backend.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = await backend.GetContextAsync(); } catch { return; }
                    var body = await new StreamReader(ctx.Request.InputStream).ReadToEndAsync();
                    JObject reply;
                    lock (Data)
                    {
                        try { reply = Answer(ctx.Request.Url.AbsolutePath, ctx.Request.QueryString, body); }
                        catch (Exception ex) { reply = Refuse(400, ex.Message); }
                    }
                    ctx.Response.ContentType = "application/json";
                    await ctx.Response.OutputStream.WriteAsync(Encoding.UTF8.GetBytes(reply.ToString(Newtonsoft.Json.Formatting.None)));
                    ctx.Response.Close();
                }
            });
        }

        static JObject Ok(JToken data) => new() { ["code"] = 200, ["data"] = data };
        static JObject Refuse(int code, string msg) => new() { ["code"] = code, ["msg"] = msg };
        JObject Find(string collection, string id) => Data[collection].Children<JObject>().FirstOrDefault(i => (string)i["id"] == id);
        static int NextId(JArray c) => c.Count == 0 ? 1 : c.Max(i => (int)i["id"]) + 1;

        JObject Answer(string path, System.Collections.Specialized.NameValueCollection query, string body)
        {
            if (lists.TryGetValue(path, out var collection))
            {
                var matches = Data[collection].Children<JObject>().Where(i => query.AllKeys.Where(k => k != null && !paging.Contains(k)).All(k => (string)i[k] == query[k]));
                // page (or pagenumber) counts from 1; without a pagesize one page holds every match
                int page = int.TryParse(query["page"] ?? query["pagenumber"], out var p) && p > 1 ? p : 1;
                int size = int.TryParse(query["pagesize"], out var s) && s > 0 ? s : int.MaxValue;
                return Ok(new JArray(matches.Skip((int)Math.Min((page - 1L) * size, int.MaxValue)).Take(size)));
            }
            if (items.TryGetValue(path, out collection))
                return Find(collection, query["id"]) is { } found ? Ok(found) : Refuse(404, $"{collection} {query["id"]}");
            switch (path)
            {
                case "/bUsers/CreateMiniUser":
                    var user = JObject.Parse(body);
                    if (Data["users"].Any(u => (string)u["username"] == (string)user["username"]))
                        return Refuse(409, "username " + user["username"]);
                    user["id"] = NextId(Data["users"]);
                    Data["users"].Add(user);
                    return Ok(user);
                case "/ibOrder/CreateOrder":
                    var order = JObject.Parse(body);
                    decimal amount = 0;
                    foreach (var line in (JArray)order["items"])
                    {
                        var product = Find("products", (string)line["productId"]);
                        if (product == null) return Refuse(404, "product " + line["productId"]);
                        line["price"] = product["price"];
                        amount += (decimal)product["price"] * (decimal)line["quantity"];
                    }
                    order["id"] = NextId(Data["orders"]);
                    order["amount"] = amount;
                    Data["orders"].Add(order);
                    return Ok(order);
                case "/Login":
                    var account = Data["users"].FirstOrDefault(u => (string)u["username"] == query["username"] && (string)u["password"] == query["password"]);
                    if (account == null) return Refuse(401, "username/password");
                    account["token"] = Guid.NewGuid().ToString("N");
                    return Ok(new JObject { ["token"] = account["token"], ["id"] = account["id"] });
                case "/Coupon/UseCoupon":
                    var coupon = Find("coupons", query["id"]);
                    if (coupon == null || (bool?)coupon["used"] == true) return Refuse(409, "coupon " + query["id"]);
                    coupon["used"] = true;
                    return Ok(coupon);
                default:
                    return Refuse(404, path);
            }
        }

        public void Dispose() => ((IDisposable)backend).Dispose();
    }
}
