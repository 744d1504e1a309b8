using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using FreeSql;
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.Dto;
using DORVOLIO.API;
using DORVOLIO.Helpers;
using DORVOLIO.Enums;
using DORVOLIO.Salvador;
using DORVOLIO.Verifac;
using DORVOLIO.Services.Interfaces;
using Prestashop;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// These collaborators are set once by the constructor and shared by every method of this
        /// partial class; the query methods read _state and _connector on each call.
        /// </summary>
        protected GlobalValue _公共;
        protected SessionState _state;
        protected ILogger<ReportService> _logger;
        protected POSLogService _log;
        protected Connector _connector;
        protected AppResService _restService;
        protected AppSettingDataService _appSettingDataService;
        protected CacheService CacheService;
        protected IQRCodeService qrCode;

        /// <summary>
        /// Leaves property names as declared and only drops null-valued properties from the output.
        /// </summary>
        private readonly JsonSerializerSettings settingNullIgnore = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore
        };

        /// <summary>
        /// Used by Prestashop添加商品: camelCase names shape the element names of the XML built from
        /// the JSON, and null properties produce no element at all.
        /// </summary>
        private readonly JsonSerializerSettings setting = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            NullValueHandling = NullValueHandling.Ignore
        };
        /// <summary>
        /// Same rules as setting plus indented output; it is public, so callers outside the class
        /// can reuse it.
        /// </summary>
        public readonly JsonSerializerSettings setting2 = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            NullValueHandling = NullValueHandling.Ignore,
            Formatting = Newtonsoft.Json.Formatting.Indented
        };

        /// <summary>
        /// Created inline rather than injected; the setter lets a caller swap in another instance.
        /// </summary>
        public SalvadorService SalvadorService { get; set; } = new SalvadorService();
        public VerifacService VerifacService { get; set; } = new VerifacService();

        /// <summary>
        /// When null, every query method uses the session's _state.fsql; otherwise this value is
        /// passed as both arguments to _connector.ib连接数据 to pick the database connection.
        /// </summary>
        public string 多点数据选定 { get; set; }
        public string 分店选定 { get; set; }

        /// <summary>
        /// Only stores the injected services; no work or validation is done here.
        /// </summary>
        public ReportService(ILogger<ReportService> logger, SessionState state, GlobalValue 公共, Connector connector, POSLogService _log, AppResService restService, AppSettingDataService appSettingDataService, CacheService CacheService, IQRCodeService qrCode)
        {
            _logger = logger;
            _公共 = 公共;
            _state = state;
            _connector = connector;
            this._log = _log;
            _restService = restService;
            _appSettingDataService = appSettingDataService;
            this.CacheService = CacheService;
            this.qrCode = qrCode;
        }

        /// <summary>
        /// Wraps the item, serializes it to camelCase JSON, turns that JSON into XML under a
        /// "prestashop" root and posts it through PrestashopAPI. The reply is read back as JSON
        /// into OrderAPI. Failures are never thrown: they come back as a ProductLite with ErrorCode
        /// 999.
        /// </summary>
        public async Task<ProductLite> Prestashop添加商品(NewProduct item)
        {
            try
            {
                var product = new ProductNew { Product = item };
                string json = JsonConvert.SerializeObject(product, setting);
                // DeserializeXNode makes "prestashop" the root element and turns the JSON object's
                // properties into child elements, so the Product property becomes a "product"
                // element because of the camelCase resolver.
                XDocument node = JsonConvert.DeserializeXNode(json, "prestashop");
                string datas = node?.ToString();
                // A null document would mean there is nothing to send, so the API is not called.
                if (datas == null) return null;
                var result = await PrestashopAPI(APIType.products, datas);
                Ultis.Log(result.Orange());
                OrderAPI? result_ = JsonConvert.DeserializeObject<OrderAPI>(result);
                // A reply without a product gives code 999 with an empty description; the catch
                // path also uses 999 but carries the exception text.
                if (result_?.Product == null)
                    return new ProductLite { ErrorCode = 999, ErrorDescripcion = "" };
                return result_.Product;
            }
            catch (Exception e)
            {
                var msg = e.Message;
                // Keeps the stored and logged message short: a 250-character message is cut to its
                // first 100 characters.
                if (msg.Length > 100) msg = msg.Substring(0, 100);
                Ultis.Log(msg.Red());
                return new ProductLite { ErrorCode = 999, ErrorDescripcion = msg };
            }
        }
        /// <summary>
        /// Fetches one order by id through PrestashopAPI and uses the same 999 error convention as
        /// Prestashop添加商品.
        /// </summary>
        public async Task<OrderLite> Prestashop销售单(int id)
        {
            try
            {
                var result = await PrestashopAPI(APIType.orders, id);
                Ultis.Log(result.Orange());
                OrderAPI? result_ = JsonConvert.DeserializeObject<OrderAPI>(result);
                if (result_?.Order == null)
                    return new OrderLite { ErrorCode = 999, ErrorDescripcion = "" };
                return result_.Order;
            }
            catch (Exception e)
            {
                var msg = e.Message;
                if (msg.Length > 100) msg = msg.Substring(0, 100);
                Ultis.Log(msg.Red());
                return new OrderLite { ErrorCode = 999, ErrorDescripcion = msg };
            }
        }
        public Prestashop.Options Options { get; set; } = new Prestashop.Options();
        string tabSimplo = "\t";
        private int 批量更新 = 1000;

        /// <summary>
        /// Fixed option strings exposed to callers; the strings themselves are the values, so
        /// editing their text changes what callers receive and compare against.
        /// </summary>
        public List<string> 佣金报表_欠款到期 = new List<string> { "有到期", "无到期", "全部" };
        public List<string> 佣金报表_单据类型 = new List<string> { "无", "路单", "发票", "作废" };
        public List<string> 销售登记表_付款方式 = new List<string> { "*", "ASSEGNO", "BONIFICO", "CONTANTI", "ABBONAMENTO" };
        public List<string> 销售登记表_付款天数 = new List<string> { "*", "30", "60", "90" };
        public List<string> 销售登记表_付款期限 = new List<string> { "*", "付款已到期", "付款未到期" };
        public List<string> 销售登记表_付款期限2 = new List<string> { "*", "Yes", "No" };
        public List<string> 销售登记表_支票情况 = new List<string> { "*", "No", "Si" };
        public List<string> 销售登记表_支付情况 = new List<string> { "*", "No", "Si" };
        public List<string> 销售登记表_支票期限 = new List<string> { "*", "支票已到期", "支票未到期" };
        public List<string> 销售登记表_支票期限2 = new List<string> { "*", "Yes", "No" };
        public List<string> 销售登记表_审核 = new List<string> { "未审核", "已审核", "*" };
        public List<string> 销售登记表_结算 = new List<string> { "未结算", "已结算", "*" };

        /// <summary>
        /// The three 税号分组 variants run the same query from I单个客户发票合计_税号分组 and differ only in the
        /// DTO type each row is projected into.
        /// </summary>
        public List<ReportMOD347OneFull> 单个客户发票合计_税号分组(string TaxNumber, DateTime 起始日期, DateTime? 结束日期 = null, bool filter = true)
        {
            var sl = I单个客户发票合计_税号分组(TaxNumber, 起始日期, 结束日期, filter);
            return sl.ToList(a => new ReportMOD347OneFull
            {
            });
        }
        public List<ReportMOD347OneF1> 单个客户发票合计F1_税号分组(string TaxNumber, DateTime 起始日期, DateTime? 结束日期 = null, bool filter = true)
        {
            var sl = I单个客户发票合计_税号分组(TaxNumber, 起始日期, 结束日期, filter);
            return sl.ToList(a => new ReportMOD347OneF1
            {
            });
        }
        public List<ReportMOD347OneF23> 单个客户发票合计F23_税号分组(string TaxNumber, DateTime 起始日期, DateTime? 结束日期 = null, bool filter = true)
        {
            var sl = I单个客户发票合计_税号分组(TaxNumber, 起始日期, 结束日期, filter);
            return sl.ToList(a => new ReportMOD347OneF23
            {
            });
        }
        /// <summary>
        /// Builds, but does not run, the query, so callers can project or refine it. It matches
        /// orders whose customer has this exact tax number and status "已结账". When 结束日期 is null the
        /// range collapses to 起始日期..起始日期. With filter true, only rows with FacturaID &gt; 0 remain.
        /// </summary>
        public ISelect<DORVOLIO.Models.Entity.OrdersLite> I单个客户发票合计_税号分组(string TaxNumber, DateTime 起始日期, DateTime? 结束日期 = null, bool filter = true)
        {
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // Between includes both bounds; CommandTimeout(9999) lets long report scans run far
            // past the default timeout.
            return fsql.Select<OrdersLite>().CommandTimeout(9999).Where(a => a.Customers.TaxNumber == TaxNumber && a.OrderDate.Between(起始日期, 结束日期 ?? 起始日期) && a.Status == "已结账").WhereIf(filter, a => a.FacturaID > 0);
        }
        /// <summary>
        /// Rewrites tax numbers in place, upper-casing them and removing hyphens and spaces, and
        /// returns the number of rows changed. For example "b-12 345" becomes "B12345". A lowercase
        /// value that has no space or hyphen is left as it is, because the Where clause skips it.
        /// </summary>
        public int 批量规范化税号()
        {
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            return fsql.Update<Customers>().Set(item => item.TaxNumber == item.TaxNumber.ToUpper().Replace("-", "").Replace(" ", "")).Where(a=> !string.IsNullOrEmpty(a.TaxNumber)&&(a.TaxNumber.Contains(" ")||a.TaxNumber.Contains("-"))).ExecuteAffrows();
        }
        /// <summary>
        /// Same three projections as the 税号分组 group, keyed by CustomerID instead of tax number.
        /// </summary>
        public List<ReportMOD347OneFull> 单个客户发票合计(int CustomerID, DateTime 起始日期, DateTime? 结束日期 = null, bool filter = true)
        {
            var sl = I单个客户发票合计(CustomerID, 起始日期, 结束日期, filter);
            return sl.ToList(a => new ReportMOD347OneFull
            {
            });
        }
        public List<ReportMOD347OneF1> 单个客户发票合计F1(int CustomerID, DateTime 起始日期, DateTime? 结束日期 = null, bool filter = true)
        {
            var sl = I单个客户发票合计(CustomerID, 起始日期, 结束日期, filter);
            return sl.ToList(a => new ReportMOD347OneF1
            {
            });
        }
        public List<ReportMOD347OneF23> 单个客户发票合计F23(int CustomerID, DateTime 起始日期, DateTime? 结束日期 = null, bool filter = true)
        {
            var sl = I单个客户发票合计(CustomerID, 起始日期, 结束日期, filter);
            return sl.ToList(a => new ReportMOD347OneF23
            {
            });
        }
        /// <summary>
        /// Same query as I单个客户发票合计_税号分组, but matches on CustomerID, so orders of other customers
        /// that share the tax number are not included.
        /// </summary>
        public ISelect<DORVOLIO.Models.Entity.OrdersLite> I单个客户发票合计(int CustomerID, DateTime 起始日期, DateTime? 结束日期 = null, bool filter = true)
        {
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            return fsql.Select<OrdersLite>().CommandTimeout(9999).Where(a => a.CustomerID == CustomerID && a.OrderDate.Between(起始日期, 结束日期 ?? 起始日期) && a.Status == "已结账").WhereIf(filter, a => a.FacturaID > 0);
        }
        /// <summary>
        /// A customerID of 0 returns an empty list without touching the database.
        /// </summary>
        public List<Report定制1> 客户定制1(int customerID, DateTime 起始日期, DateTime? 结束日期 = null, bool VO = false, bool VP = false)
        {
            if (customerID == 0)
            {
                return new List<Report定制1>();
            }
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // Exactly one WhereIf applies. VO alone matches FacturaID2, VP alone matches
            // FacturaID3, both match on both columns at once, and neither matches CustomerID.
            // FacturaID > 0 is always required here, unlike the filter flag of the other queries.
            var sl = fsql.Select<OrdersLite>().CommandTimeout(9999)
                .Include(a => a.Customers)
                .WhereIf(VO && !VP, a => a.FacturaID2 == customerID)
                .WhereIf(VP && !VO, a => a.FacturaID3 == customerID)
                .WhereIf(VP & VO, a => a.FacturaID2 == customerID && a.FacturaID3 == customerID)
                .WhereIf(!VO && !VP, a => a.CustomerID == customerID)
                .Where(a => a.OrderDate.Between(起始日期, 结束日期 ?? 起始日期) && a.Status == "已结账" && a.FacturaID > 0);
            var ssl = sl.ToList(a => new Report定制1
            {
            });
            // Appends a totals row after the detail rows, so callers get N+1 items and should
            // treat the last one as the sum. Only the six listed amounts are summed, and an empty
            // result still yields one all-zero row.
            ssl.Add(new Report定制1
            {
                SubTotal = ssl.Sum(a => a.SubTotal),
                Receivd = ssl.Sum(a => a.Receivd),
                Cash = ssl.Sum(a => a.Cash),
                VISA = ssl.Sum(a => a.VISA),
                Bank = ssl.Sum(a => a.Bank),
                PayOthers = ssl.Sum(a => a.PayOthers)
            });

            return ssl;

        }
        public List<设置类> GetWinformConfig()
        {
            // The key holds no session or database part, so one cached list serves every caller.
            string key = $"GetWinformConfig_";
            return CacheService.AddOrGetExisting(key, () =>
            {
                return _公共.appSetting.GetPropertiesPOS(平台.Winform, true, true, true);
            }, CacheService.cacheItemPolicyStatic);
        }
        public List<设置类> GetWebConfig()
        {
            // Adding dbname and connection string gives each database its own cache entry. The
            // list differs from GetWinformConfig only in the fourth GetPropertiesPOS argument
            // (false instead of true).
            string key = $"GetWEbConfig_" + _state.dbname + "_" + _state.connectionString;
            return CacheService.AddOrGetExisting(key, () =>
            {
                return _公共.appSetting.GetPropertiesPOS(平台.Winform, true, true, false);
            }, CacheService.cacheItemPolicyStatic);
        }

        public List<设置类> GetAppSetting461Config(AppSettingAPI ds)
        {
            // The key ignores ds: the list is built from the AppSettingAPI type's attributes, not
            // from ds's values, so every ds gives the same list.
            string key = $"GetAppSetting461_";
            return CacheService.AddOrGetExisting(key, () =>
            {
                return ds.GetPropertiesPOS(平台.Winform, true, false, false);
            }, CacheService.cacheItemPolicyStatic);
        }


    }


}
