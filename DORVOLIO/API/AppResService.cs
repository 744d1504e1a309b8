/*
 * Wraps HTTP calls to a backend shop API. Most public methods are one-line wrappers: each passes a
 * relative path and a caller-built data string to fetch. fetch prefixes a base address picked by
 * mode, resets and sets headers on the injected HttpClient, sends a GET or POST, and returns the
 * raw response body as a string. The injected client's default request headers are shared state,
 * rewritten at the start of every fetch, so they apply to any other request on that client until
 * the next fetch. File and Bearer build their own HttpClient and take absolute URLs.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using DORVOLIO.TicketBAI;
using System.Net;

namespace DORVOLIO.API
{
    public class AppResService
    {
        /// <summary>
        /// fetch clears and refills the DefaultRequestHeaders of this client on every call, so any
        /// header set on it elsewhere is lost at the next fetch.
        /// </summary>
        public HttpClient _http;
        /// <summary>
        /// Picks the base address in fetch: 0 uses Host0, 1 uses Host1, and 2 or any other value
        /// uses Host2. It is read on every call, so changing it redirects all later wrapper calls.
        /// </summary>
        public int mode = 2;
        public AppResService(HttpClient http)
        {
            _http = http;
        }



        /// <summary>
        /// Returns the response body as text, with no deserialisation. With urltype false, url must
        /// be a relative path such as /ibOrder/GetOrderAll; with true it is used unchanged, so it
        /// must be absolute. data is the query string for GET and the request body otherwise. With
        /// both check flags false no status is tested, so error responses come back as body text
        /// rather than an exception.
        /// </summary>
        public async Task<string> fetch(string url, string data, string type = "GET", string contentType = "application/json",
            string accesstokenname = "access-token", string accesstoken = "", string authenticationHeader = "Bearer", string authenticationToken = "",
            bool urltype = false, bool checkHttpStatusCodeOK = false,
            bool checkHttpStatusCodeOK2 = false, string apikey = null)
        {
            if (urltype == false)
            {
                // Each base address is a setting (AppResService:Host0/Host1/Host2) with the old fixed address as default.
                var cfg = Microsoft.Extensions.DependencyInjection.DORVOLIOServiceCollectionExtensions._config;
                // The lookup uses ?. and ??, so a missing configuration object and a missing key
                // both reach the default. Example: mode 1, no Host1 setting and url
                // "/Login/Default" give the Host1 default followed by /Login/Default.
                if (mode == 0) url = (cfg?["AppResService:Host0"] ?? "http://203.0.113.18:801") + url;
                else if (mode == 1) url = (cfg?["AppResService:Host1"] ?? "http://localhost:5000") + url;
                else url = (cfg?["AppResService:Host2"] ?? "https://api.shop.example")+url;
              
            }
            // Clearing first stops the token, access-token and api-key headers of an earlier call
            // from being sent again.
            _http.DefaultRequestHeaders.Clear();
            // The custom token header goes under the name in accesstokenname and is skipped when
            // accesstoken is null or empty, which is the default.
            if (!string.IsNullOrEmpty(accesstoken)) _http.DefaultRequestHeaders.Add(accesstokenname, accesstoken);
            if (!string.IsNullOrEmpty(authenticationToken)) _http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(authenticationHeader, authenticationToken);
            string reponseString;
            // The method test ignores case, so "GET", "get" and the default all take this branch;
            // any other value, such as "POST" or "PUT", is sent as a POST.
            if (type.Equals("Get", StringComparison.OrdinalIgnoreCase))
            {
                // An empty data value, or the literal "null", sends no query string.
                if (!string.IsNullOrWhiteSpace(data) && data != "null") url = url + "?" + data;
                using (HttpResponseMessage response = await _http.GetAsync(url))
                {

                    // This flag accepts only 201 Created, so even 200 OK throws;
                    // checkHttpStatusCodeOK2 accepts either. The exception text is the reason
                    // phrase passed through Converter.fnStringConverterCodepage with ISO-8859-1
                    // and UTF-8.
                    if (checkHttpStatusCodeOK == true && response.StatusCode != HttpStatusCode.Created)
                    {
                        throw new Exception(Converter.fnStringConverterCodepage(response.ReasonPhrase, "ISO-8859-1", "UTF-8"));
                    }
                    if (checkHttpStatusCodeOK2 == true && response.StatusCode != HttpStatusCode.Created && response.StatusCode != HttpStatusCode.OK)
                    {
                        throw new Exception(Converter.fnStringConverterCodepage(response.ReasonPhrase, "ISO-8859-1", "UTF-8"));
                    }
                    reponseString = await response.Content.ReadAsStringAsync();

                }
            }
            else
            {
                // A null data becomes an empty body, so a POST without data still sends a request.
                using (StringContent jsonContent = new StringContent(data ?? ""))
                {
                    // The content type is set on the body, so contentType only matters in this
                    // branch; GET ignores it.
                    jsonContent.Headers.ContentType = new MediaTypeHeaderValue(contentType);
                    if (apikey != null)
                    {
                        // The api-key header is added to the shared client after the clear, so it
                        // stays there until the next fetch clears it.
                        _http.DefaultRequestHeaders.Add("api-key", apikey);
                    }
                    using (HttpResponseMessage response = await _http.PostAsync(url, jsonContent))
                    {
                        // Same status checks as the GET branch: only 201 for
                        // checkHttpStatusCodeOK, 200 or 201 for checkHttpStatusCodeOK2.
                        if (checkHttpStatusCodeOK == true && response.StatusCode != HttpStatusCode.Created)
                        {
                            throw new Exception(Converter.fnStringConverterCodepage(response.ReasonPhrase, "ISO-8859-1", "UTF-8"));
                        }
                        if (checkHttpStatusCodeOK2 == true && response.StatusCode != HttpStatusCode.Created && response.StatusCode != HttpStatusCode.OK)
                        {
                            throw new Exception(Converter.fnStringConverterCodepage(response.ReasonPhrase, "ISO-8859-1", "UTF-8"));
                        }
                        reponseString = await response.Content.ReadAsStringAsync();

                    }
                }

            }
            return reponseString;
        }

        /// <summary>
        /// Uploads one file as multipart/form-data to an absolute url through a new HttpClient, so
        /// mode, the host settings and the shared headers play no part. The part is named fromName
        /// and carries the file name without its directory; for example, C:\tmp\a.jpg gives a.jpg.
        /// A missing file throws when the file is opened, before any request.
        /// </summary>
        public async Task File(string filepath, string fromName, string url)
        {
            using (var client = new HttpClient())
            using (FileStream imagestream = System.IO.File.OpenRead(filepath))
            {
                var content = new MultipartFormDataContent()
                {
                  //2. 첫 필드 . 내용은 byte array
                  { new ByteArrayContent(System.IO.File.ReadAllBytes(filepath)), fromName, Path.GetFileName(filepath) }
                };

                var response = await client.PostAsync(url, content);


                // A failed upload is logged to the console and throws with the server's reason,
                // so callers can tell it failed.
                if (!response.IsSuccessStatusCode)
                {


                    Console.WriteLine("up image error");
                    Console.WriteLine(response.RequestMessage);
                    throw new Exception(Converter.fnStringConverterCodepage(response.ReasonPhrase, "ISO-8859-1", "UTF-8"));



                }
            }
        }

        /// <summary>
        /// Drops null properties when serialising; setting2 differs only by indented output.
        /// </summary>
        public readonly static JsonSerializerSettings setting = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore
        };
        public readonly static JsonSerializerSettings setting2 = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            Formatting = Formatting.Indented
        };
        /// <summary>
        /// Also camel-cases property names, so ProductName becomes productName; the _Indented
        /// variant adds line breaks and indentation.
        /// </summary>
        public readonly static JsonSerializerSettings settingCamelAndNullIgnore = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            NullValueHandling = NullValueHandling.Ignore
        };
        public readonly static JsonSerializerSettings settingCamelAndNullIgnore_Indented = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            NullValueHandling = NullValueHandling.Ignore,
            Formatting = Formatting.Indented
        };



        /// <summary>
        /// Sends a GET with the given bearer token through its own HttpClient, independent of mode
        /// and _http. The URL is always url + "?" + data, so an empty data leaves a trailing
        /// question mark. No status is checked, so any response body is returned.
        /// </summary>
        public async Task<string> Bearer(string token, string url, string data)
        {
            var httpclientHandler = new HttpClientHandler();
            string reponseString;
            using (HttpClient httpClient = new HttpClient(httpclientHandler))
            {
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                using (HttpResponseMessage response = await httpClient.GetAsync(url + "?" + data))
                {

                    reponseString = await response.Content.ReadAsStringAsync();

                }
                httpClient.Dispose();
            }

            return reponseString;
        }


        /// <summary>
        /// The wrappers pass data straight to fetch with its defaults: GET unless "POST" is given,
        /// a relative path, no token and no status check.
        /// </summary>
        public async Task<string> getSeller(string data)
        {
            return await fetch("/ibSellers/GetSeller", data);
        }
        public async Task<string> getUser(string data)
        {
            return await fetch("/ibUsers/GetUser", data);
        }
        public async Task<string> createUser(string data)
        {
            return await fetch("/bUsers/CreateMiniUser", data, "POST");
        }
        /// <summary>
        /// Like takeCoupon and useCoupon, this uses the GET default, so data travels in the query
        /// string.
        /// </summary>
        public async Task<string> modifyUserInfo(string data)
        {
            return await fetch("/bUsers/ModifyUserInfo", data);
        }
        public async Task<string> checkUserExist(string data)
        {
            // The username goes into the query unescaped, so it must already be URL-safe.
            return await fetch("/bUsers/CheckUserExist", "username=" + data);
        }
        public async Task<string> confirmKey(string data)
        {
            // Same pattern as checkUserExist, with the value under the k parameter.
            return await fetch("/ibOrder/confirmKey", "k=" + data);
        }

        public async Task<string> GetCategorys(string data)
        {
            return await fetch("/Product/GetCategorys", data);
        }
        public async Task<string> GetProductsV2(string data)
        {
            return await fetch("/ibProduct/GetProductsV2", data);
        }
        public async Task<string> GetTables(string data)
        {
            return await fetch("/ibCustomerRes/-1", data);
        }
        public async Task<string> GetProducts(string data)
        {
            return await fetch("/ibProduct/GetProducts", data);
        }
        public async Task<string> GetDetail(string data)
        {
            return await fetch("/Product/GetProduct", data);
        }
        public async Task<string> GetAllOrder(string data)
        {
            return await fetch("/ibOrder/GetOrderAll", data);
        }
        public async Task<string> createOrder(string data)
        {
            return await fetch("/ibOrder/CreateOrder", data, "POST");
        }
        public async Task<string> getOrder(string data)
        {
            return await fetch("/Order/GetOrder", data);
        }
        public async Task<string> copyOrder(string data)
        {
            return await fetch("/Order/CopyOrder", data);
        }
        public async Task<string> SysConfigGetInit(string data)
        {
            return await fetch("/SysConfig/GetInit", data);
        }
        public async Task<string> SysConfigGetInit2(string data)
        {
            return await fetch("/SysConfig/GetInit2", data);
        }
        public async Task<string> login(string data)
        {
            return await fetch("/Login?username=demo_user&password=YOUR_PASSWORD", data, "POST");
        }

        public async Task<string> getUserlogin(string data)
        {
            return await fetch("/Login/Default", data);
        }
        /// <summary>
        /// Sends the token as an Authorization Bearer header; the access-token header stays off
        /// because its value is empty.
        /// </summary>
        public async Task<string> postUserlogin(string data, string accesstoken)
        {
            return await fetch("/Login/Default", data, "POST",
                accesstokenname: "access-token", accesstoken: "", authenticationHeader: "Bearer", authenticationToken: accesstoken);
        }
        public async Task<string> getWxCode(string data)
        {
            return await fetch("/Login/WxGetCode", data);
        }

        public async Task<string> getCouponList(string data)
        {
            return await fetch("/Coupon/GetCouponList", data);
        }
        public async Task<string> takeCoupon(string data)
        {
            return await fetch("/Coupon/TakeCoupon", data);
        }
        public async Task<string> CheckCoupon(string data)
        {
            return await fetch("/Coupon/checkCoupon", data);
        }
        public async Task<string> useCoupon(string data)
        {
            return await fetch("/Coupon/UseCoupon", data);
        }
        public async Task<string> createOrderErrorLog(string data)
        {
            // Only wrapper that changes the content type: data is posted as-is under the
            // form-urlencoded type, so it must already be encoded name=value pairs.
            return await fetch("/Order/CreateOrderErrorLog", data, "POST", "application/x-www-form-urlencoded");
        }
    }
}
