/*
 * Reads product, supplier and client rows from external databases through the Connector, maps them
 * into local import models, and exports local data either as pipe-delimited text files or as JSON
 * batches posted over HTTP. Each external read opens its own handle with ib连接数据 and returns a
 * fully loaded list, so calls share no query state. Local reads and inserts always go through the
 * session's fsql instance. The HTTP methods take host, token and login from the second FTPs entry
 * of the app settings. File exports write into an ExternalDataTemp folder under the working
 * directory and return the file path, or the exception text when something throws.
 */
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Services.Models;
using BootstrapBlazor.Components;
using FreeSql.Internal.Model;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using static DORVOLIO.Services.ServiceCollectionExtension;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace DORVOLIO.Services
{
    public class ExternalDatasService : IScopedDependency
    {
        /// <summary>
        /// Supplies appSetting; FTPs[1] is read for the b2b host name, token, username and
        /// password.
        /// </summary>
        protected GlobalValue _公共;
        /// <summary>
        /// _state.fsql is the local database behind every DORVOLIO read and insert in this class.
        /// </summary>
        protected DORVOLIO.Models.SessionState _state;
        protected ILogger<ExternalDatasService> _logger;
        /// <summary>
        /// Builds a database handle for an external source from a connection string on each call.
        /// </summary>
        protected Connector _connector;

        /// <summary>
        /// Reads every row of T from a Britelix MySQL source and maps it onto T2.
        /// IncludeByPropertyName, when non-null, also loads that navigation property.
        /// </summary>
        public IEnumerable<T2> MakeBritelixCon<T, T2>(string constr, string IncludeByPropertyName = null) where T : class where T2 : class
        {
            // Britelix sources always get a "mysql:"-prefixed string in the first slot and false
            // in the fourth, unlike the Gwpos calls further down.
            var obj = _connector.ib连接数据("mysql:" + constr, null, null, false);
            return obj.Select<T>().IncludeByPropertyNameIf(IncludeByPropertyName != null, IncludeByPropertyName).ToList<T2>();
        }


        /// <summary>
        /// Returns the Britelix article list as ProductsImport rows. ver 0 reads ArticuloLite and
        /// also fills Supplier; any other ver reads ArticuloLiteV1, which carries no supplier. Both
        /// branches left-join stock on the article's UserCode and set Tax to IVA divided by 100.
        /// </summary>
        public IEnumerable<ProductsImport> BritelixProdtct(string constr, string IncludeByPropertyName = null, int ver = 0)
        {
            var obj = _connector.ib连接数据("mysql:" + constr, null, null, false);
            // Runs on the same handle before the select, so the utf8 session setting applies to
            // the text columns read next.
            obj.Ado.ExecuteNonQuery("set names utf8");
            if (ver == 0)
            {
                // Stock ?? 0 turns an article with no matching stock row into 0 units rather than
                // a null conversion.
                var _ = obj.Select<Britelix.ArticuloLite>()
              .IncludeByPropertyNameIf(IncludeByPropertyName != null, IncludeByPropertyName)
              .LeftJoin(a => a.Stock.ArticuloID == a.UserCode)
              .ToList(a => new ProductsImport { Supplier = a.Suppliers.NombreES, UnitsInStock = Convert.ToInt32(a.Stock.Stock ?? 0), Tax = a.Iva.IVA / 100 });
                // Re-encoding runs in memory after the list is loaded, and touches only the
                // product name and supplier name.
                _.ForEach(a =>
                {
                    a.ProductName2 = a.ProductName2.Latin1ToGB2312();
                    a.Supplier = a.Supplier.Latin1ToGB2312();
                });
                return _;
            }
            else
            {
                // The V1 projection never sets Supplier, so only ProductName2 is re-encoded in
                // this branch.
                var _ = obj.Select<Britelix.ArticuloLiteV1>()
             .IncludeByPropertyNameIf(IncludeByPropertyName != null, IncludeByPropertyName)
             .LeftJoin(a => a.Stock.ArticuloID == a.UserCode)
             .ToList(a => new ProductsImport { UnitsInStock = Convert.ToInt32(a.Stock.Stock ?? 0), Tax = a.Iva.IVA / 100 });
                _.ForEach(a =>
                {
                    a.ProductName2 = a.ProductName2.Latin1ToGB2312();
                });
                return _;
            }

        }

        /// <summary>
        /// Loads all Britelix suppliers ordered by ProveedorID, then passes NombreCN and NombreES
        /// through Latin1ToGB2312.
        /// </summary>
        public IEnumerable<Britelix.ProveedorLite> BritelixSupplier(string constr, string IncludeByPropertyName = null, int ver = 0)
        {
            var obj = _connector.ib连接数据("mysql:" + constr, null, null, false);
            var _ = obj.Select<Britelix.ProveedorLite>().IncludeByPropertyNameIf(IncludeByPropertyName != null, IncludeByPropertyName).OrderBy(a => a.ProveedorID).ToList();
            _.ForEach(a =>
            {
                a.NombreCN = a.NombreCN.Latin1ToGB2312();
                a.NombreES = a.NombreES.Latin1ToGB2312();
            });
            return _;
        }
        /// <summary>
        /// Runs the same ProveedorLite query as BritelixSupplier, ordered by ProveedorID, with the
        /// same two name fields re-encoded.
        /// </summary>
        public IEnumerable<Britelix.ProveedorLite> BritelixSupplierV1(string constr, string IncludeByPropertyName = null, int ver = 0)
        {
            var obj = _connector.ib连接数据("mysql:" + constr, null, null, false);
            var _ = obj.Select<Britelix.ProveedorLite>().IncludeByPropertyNameIf(IncludeByPropertyName != null, IncludeByPropertyName).OrderBy(a => a.ProveedorID).ToList();
            _.ForEach(a =>
            {
                a.NombreCN = a.NombreCN.Latin1ToGB2312();
                a.NombreES = a.NombreES.Latin1ToGB2312();
            });
            return _;
        }
        /// <summary>
        /// Loads Britelix clients ordered by ClienteID and re-encodes NombreES, NombreCN and
        /// Domicilio.
        /// </summary>
        public IEnumerable<Britelix.ClienteLite> BritelixClient(string constr, string IncludeByPropertyName = null)
        {
            var obj = _connector.ib连接数据("mysql:" + constr, null, null, false);
            var _ = obj.Select<Britelix.ClienteLite>().IncludeByPropertyNameIf(IncludeByPropertyName != null, IncludeByPropertyName).OrderBy(a => a.ClienteID).ToList();
            _.ForEach(a =>
            {
                a.NombreES = a.NombreES.Latin1ToGB2312();
                a.NombreCN = a.NombreCN.Latin1ToGB2312();
                a.Domicilio = a.Domicilio.Latin1ToGB2312();
            });
            return _;
        }
        /// <summary>
        /// Always includes the Agentes navigation, then copies the agent's Nombre into the flat
        /// Agente field that BritelixClientV1Import matches on. A client without an agent gets a
        /// null Agente.
        /// </summary>
        public IEnumerable<Britelix.ClienteLiteV1> BritelixClientV1(string constr, string IncludeByPropertyName = null)
        {
            var obj = _connector.ib连接数据("mysql:" + constr, null, null, false);
            var _ = obj.Select<Britelix.ClienteLiteV1>().Include(a => a.Agentes).IncludeByPropertyNameIf(IncludeByPropertyName != null, IncludeByPropertyName).OrderBy(a => a.EmpresaID).ToList();
            _.ForEach(a =>
            {
                a.NombreES = a.NombreES.Latin1ToGB2312();
                a.NombreCN = a.NombreCN.Latin1ToGB2312();
                a.Domicilio = a.Domicilio.Latin1ToGB2312();
                a.Agente = a.Agentes?.Nombre;
            });
            return _;
        }
        /// <summary>
        /// Copies V1 clients into local CustomersLite rows. First it creates a ConfigLite user for
        /// each agent name not yet present, so each customer can be linked to an EmployeeID.
        /// Returns the number of customers inserted, or null when either insert affects no rows.
        /// </summary>
        public int? BritelixClientV1Import(string constr, List<Britelix.ClienteLiteV1> list)
        {
            var obj = _connector.ib连接数据("mysql:" + constr, null, null, false);
            // Collects distinct non-blank agent names; for example, agents A, A, blank and B give
            // [A, B].
            var agents = list.Where(a => !string.IsNullOrWhiteSpace(a.Agente)).Select(a => a.Agente).Distinct().ToList();
            var users = _state.fsql.Select<ConfigLite>().ToList(a => new { a.Username, a.EmployeeID });
            // Usernames are matched in memory with exact, case-sensitive string equality.
            var needimport = agents.Where(a => !users.Any(b => b.Username == a)).ToList();
            if (needimport.Count > 0)
            {
                var userlist = needimport.Select(a => new ConfigLite { Username = a }).ToList();
                var sresult = _state.fsql.Insert(userlist).ExecuteAffrows();
                // Stops before any customer is written if the new users were not stored.
                if (sresult == 0) return null;
            }
            // Reloaded so that users inserted above are found, with their stored EmployeeID, when
            // agents are matched below.
            users = _state.fsql.Select<ConfigLite>().ToList(a => new { a.Username, a.EmployeeID });
            // TaxType is 执行代码2 when ReglaIVA is 0. Otherwise it is 执行代码5 when IVAClase is 0 and
            // 执行代码1 for any other IVAClase. For example, ReglaIVA 1 with IVAClase 1 gives 执行代码1
            // and AttachTax true. EmployeeID stays null when no user has the agent's name, and
            // Remark keeps the raw agent name either way.
            var customerslist = list.Select(a =>
              new CustomersLite
              {
                  CompanyName = a.NombreES,
                  ContactName = a.NombreCN,
                  TaxNumber = a.CIF,
                  Phone = a.Telefono,
                  Address = a.Domicilio,
                  City = a.Poblacion,
                  Region = a.Provincia,
                  PostalCode = a.CodigoPostal,
                  Country = a.Pais,
                  email = a.Email,
                  Discount = (int?)a.Descuento,
                  TaxType = a.ReglaIVA == 0 ? Enums.计税方式.执行代码2 : (a.IVAClase == 0 ? Enums.计税方式.执行代码5 : Enums.计税方式.执行代码1),
                  AttachTax = a.IVAClase == 1,
                  EmployeeID = users.FirstOrDefault(b => b.Username == a.Agente)?.EmployeeID,
                  Remark = a.Agente
              }).ToList();
            // A zero affected-row count is reported as null rather than 0.
            var result = _state.fsql.Insert(customerslist).ExecuteAffrows();
            if (result == 0) return null;
            return result;
        }



        /// <summary>
        /// Reads ProductsBritelixRes rows ordered by their category's NombreES. CategoryName comes
        /// from the joined category, and Tax is fixed at 0.1 for every row. ProductName2 and
        /// CategoryName are re-encoded after loading.
        /// </summary>
        public IEnumerable<ProductsImport> BritelixProdtctRes(string constr, string IncludeByPropertyName = null)
        {
            var obj = _connector.ib连接数据("mysql:" + constr, null, null, false);
            obj.Ado.ExecuteNonQuery("set names utf8");
            var _ = obj.Select<BritelixRes.ProductsBritelixRes>()
              .IncludeByPropertyNameIf(IncludeByPropertyName != null, IncludeByPropertyName)
              .OrderBy(a => a.Categories.NombreES)
              .ToList(a => new ProductsImport { CategoryName = a.Categories.NombreES, Tax= 0.1f });
            _.ForEach(a =>
            {
                a.ProductName2 = a.ProductName2.Latin1ToGB2312();
                a.CategoryName = a.CategoryName.Latin1ToGB2312();
            });
            return _;
        }

        /// <summary>
        /// Stores the four injected services as-is, with no null checks.
        /// </summary>
        public ExternalDatasService(ILogger<ExternalDatasService> logger, SessionState state, GlobalValue 公共, Connector connector)
        {
            _logger = logger;
            _公共 = 公共;
            _state = state;
            _connector = connector;
        }
        /// <summary>
        /// Writes a sample line to a timestamped file in ExternalDataTemp after stripping CJK
        /// ideographs, so the effect of the export filter can be inspected.
        /// </summary>
        public string Directialogistica_test(string wherestr = null)
        {

            // The milliseconds in the timestamp keep files written within the same second apart.
            string fileName = string.Format("test_{0:yyyy-MM-dd-hhmmss-fff}.txt", DateTime.Now);
            fileName = Path.Combine("ExternalDataTemp", fileName);
            if (!Directory.Exists("ExternalDataTemp")) Directory.CreateDirectory("ExternalDataTemp");
            string s = "JKLHJKLH 全过滤中文字符 cheks" + DateTime.Now.ToString("yyyy-MM-dd-hhmmss-fff") + " ajskhdkjahs 就卡机大家看见哈大家开会";
            // Removes every character in U+4E00 to U+9FA5, the CJK unified ideograph block,
            // leaving Latin letters, digits and punctuation.
            s = System.Text.RegularExpressions.Regex.Replace(s, "[\u4e00-\u9fa5]", "");
            File.WriteAllText(fileName, s);
            return fileName;
        }

        /// <summary>
        /// Exports local products as ITEMO lines, filtered by the raw SQL condition in wherestr, or
        /// unfiltered when it is null. Each line is
        /// UserCode|BarCode|UserCode|ProductName|A|price|pack size. The price has two decimals and
        /// a comma, so 3.5 is written as 3,50. A missing price is written as 0,00, and a
        /// QuantityPerUnit of 0 is written as 1.
        /// </summary>
        public string Directialogistica_ITEMO产品(string wherestr = null)
        {
            try
            {
                var list = _state.fsql.Select<DORVOLIO.Models.Dto.ProductsLite>().WhereIf(wherestr != null, wherestr).ToList(a => new { a.UserCode, a.BarCode, a.ProductName, a.PricePurchase, a.QuantityPerUnit });
                var data = list.Select(a => $"{a.UserCode}|{a.BarCode}|{a.UserCode}|{a.ProductName}|A|{a.PricePurchase.GetValueOrDefault().ToString("f2").Replace(".", ",")}|{(a.QuantityPerUnit == 0 ? 1 : a.QuantityPerUnit)}").ToList();

                // Lines are joined with CRLF and no trailing newline. Stripping ideographs from
                // the whole text empties or shortens Chinese product names.
                string s = string.Join("\r\n", data);
                s = System.Text.RegularExpressions.Regex.Replace(s, "[\u4e00-\u9fa5]", "");
                string fileName = string.Format("ITEMO_{0:yyyy-MM-dd-hhmmss-fff}.txt", DateTime.Now);
                fileName = Path.Combine("ExternalDataTemp", fileName);
                if (!Directory.Exists("ExternalDataTemp")) Directory.CreateDirectory("ExternalDataTemp");
                File.WriteAllText(fileName, s);
                return fileName;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Builds one SORDO line per detail of a single order. When no order is passed, the newest
        /// order by OrderID with Status 已结账 is loaded together with its customer. A passed-in order
        /// must already have Customers loaded, because the check below dereferences it.
        /// </summary>
        public string Directialogistica_SORDO配货单(DORVOLIO.Models.Entity.OrdersLite orders = null, string wherestr = null)
        {
            try
            {
                if (orders == null) orders = _state.fsql.Select<DORVOLIO.Models.Entity.OrdersLite>().Include(x => x.Customers).Where(x => x.Status == "已结账").OrderByDescending(x => x.OrderID).First();
                if (orders != null)
                {
                    // If any required customer field is empty, the Chinese message is returned in
                    // place of a path and no file is written.
                    if ((string.IsNullOrEmpty(orders.Customers.CompanyName) || string.IsNullOrEmpty(orders.Customers.Address) || string.IsNullOrEmpty(orders.Customers.Region) || string.IsNullOrEmpty(orders.Customers.City) || string.IsNullOrEmpty(orders.Customers.PostalCode) || string.IsNullOrEmpty(orders.Customers.Phone))) return "客户资料不完整,请重新填写客户资料";
                    // direcion packs the customer into pipe-separated fields, with the country
                    // fixed to ES and empty slots between the tax number and the phone. The same
                    // text is repeated on every line.
                    string direcion = orders.Customers.CompanyName + "|" + orders.Customers.Address + " " + orders.Customers.AddressNumber + "|" + orders.Customers.City + "|" + orders.Customers.Region + "|" + orders.Customers.PostalCode + "|ES|" + orders.Customers.TaxNumber + "|||" + orders.Customers.Phone;
                    // A non-null wherestr replaces the order filter entirely, while the address
                    // and file name still come from this order.
                    var list = _state.fsql.Select<DORVOLIO.Models.Entity.OrderDetailsLite>().WhereIf(wherestr != null, wherestr).WhereIf(wherestr == null, x => x.OrderID == orders.OrderID)
                        .ToList(a => new { a.OrderID, a.UserCode, a.Quantity, a.PriceIncTax });
                    // The unit price is PriceIncTax divided by Quantity; for example, 12.00 over 4
                    // gives 3,00. Quantity is cast to int for the quantity field.
                    var data = list.Select(a => $"pedido_{a.OrderID}||{a.UserCode}|{(int)a.Quantity}||{direcion}|{(a.PriceIncTax.GetValueOrDefault() / a.Quantity).ToString("f2").Replace(".", ",")}|{a.PriceIncTax.GetValueOrDefault().ToString("f2").Replace(".", ",")}").ToList();



                    string s = string.Join("\r\n", data);
                    s = System.Text.RegularExpressions.Regex.Replace(s, "[\u4e00-\u9fa5]", "");
                    // The order id goes into the file name so exports for different orders can be
                    // told apart.
                    string fileName = string.Format("SORDO_{0}_{1:yyyy-MM-dd-hhmmss-fff}.txt", orders.OrderID, DateTime.Now);
                    fileName = Path.Combine("ExternalDataTemp", fileName);
                    if (!Directory.Exists("ExternalDataTemp")) Directory.CreateDirectory("ExternalDataTemp");
                    File.WriteAllText(fileName, s);
                    return fileName;
                }
                return null;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Exports receiving lines for one purchase order. When orderid is null, the newest
        /// Purchase with Status 已结账 is used.
        /// </summary>
        public string Directialogistica_POEXO收货清单(int? orderid = null, string wherestr = null)
        {
            try
            {
                if (!orderid.HasValue) orderid = _state.fsql.Select<DORVOLIO.Models.Entity.Purchase>().Where(x => x.Status == "已结账").OrderByDescending(x => x.OrderID).First(a => a.OrderID);
                if (orderid.HasValue)
                {
                    // The purchase Remark becomes the line prefix. It defaults to entrada when
                    // empty and has CRLF pairs removed so each record stays on one line.
                    string orderRemark = _state.fsql.Select<DORVOLIO.Models.Entity.Purchase>().Where(x => x.OrderID == orderid).First(a => a.Remark);
                    if (string.IsNullOrEmpty(orderRemark)) orderRemark = "entrada";
                    orderRemark = orderRemark.Replace("\r\n", "");
                    // In a custom format, "/" would be replaced by the culture's date separator.
                    // Formatting with dashes and then swapping them always yields slashes, for
                    // example yyyy/MM/dd, on every line.
                    string datestr = DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/");
                    var list = _state.fsql.Select<DORVOLIO.Models.Entity.PurchaseDetails>().WhereIf(wherestr != null, wherestr).WhereIf(wherestr == null, x => x.OrderID == orderid)
                        .ToList(a => new { a.OrderID, a.BarCode, a.UserCode, a.Quantity });
                    // Uses BarCode when it is present, otherwise UserCode, and the last field is
                    // always 1. For example, remark entrada on order 42 gives
                    // entrada_42||code|qty|date|1.
                    var data = list.Select(a => $"{orderRemark}_{a.OrderID}||{a.BarCode ?? a.UserCode}|{a.Quantity}|{datestr}|1").ToList();



                    string s = string.Join("\r\n", data);
                    s = System.Text.RegularExpressions.Regex.Replace(s, "[\u4e00-\u9fa5]", "");
                    // Only letters and digits of the remark go into the file name; for example,
                    // Lote 7/B becomes Lote7B.
                    string fileName = string.Format("POEXO_{0}_{1}_{2:yyyy-MM-dd-hhmmss-fff}.txt", System.Text.RegularExpressions.Regex.Replace(orderRemark, "[^a-zA-Z0-9]", string.Empty), orderid, DateTime.Now);
                    fileName = Path.Combine("ExternalDataTemp", fileName);
                    if (!Directory.Exists("ExternalDataTemp")) Directory.CreateDirectory("ExternalDataTemp");
                    File.WriteAllText(fileName, s);
                    return fileName;
                }
                return null;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }



        /// <summary>
        /// Loads products with their categories, maps them to products_saveb2b and uploads them in
        /// groups of batch through saveB2B上传商品. Returns every response body concatenated in upload
        /// order, or the exception message.
        /// </summary>
        public async Task<string> Saveb2b_产品(int batch = 100, string wherestr = null)
        {
            try
            {
                // custom_categories is built as CategoryName2>CategoryName, and quantity truncates
                // UnitsInStock to an int.
                var db = _state.fsql.Select<DORVOLIO.Models.Dto.ProductsLite>().Include(a => a.Categories).WhereIf(wherestr != null, wherestr).ToList(a => new save2b.products_saveb2b
                {
                    model = a.UserCode,
                    sku = a.BarCode,
                    quantity = (int)a.UnitsInStock,
                    image = string.Format("https://shop.example/uploads/demo/Product/{0}.jpg", a.UserCode),
                    price = a.UnitPrice,
                    minimum = a.QuantityPerUnit,
                    name = a.ProductName,
                    custom_categories = string.Format("{0}>{1}", a.Categories.CategoryName2, a.Categories.CategoryName),
                    descriptions = new List<Services.Models.save2b.Description_saveb2b>
                    {
                        new Services.Models.save2b.Description_saveb2b
                        {
                            language_code = "zh-cn",
                            name = a.ProductName
                        }
                    }
                });
                // descriptions is rebuilt in memory after loading, so every product ends with
                // exactly one zh-cn entry holding its mapped name.
                db.ForEach(a => a.descriptions = new List<Services.Models.save2b.Description_saveb2b>
                {
                    new Services.Models.save2b.Description_saveb2b
                    {
                        language_code = "zh-cn",
                        name = a.name
                    }
                });
                var r = new StringBuilder();
                var batchitem = new List<Services.Models.save2b.products_saveb2b>();
                int batch_no = 0;
                // total_no counts only full batches. For example, 250 products with batch 100 give
                // 2, while three uploads run, numbered 0, 1 and 2.
                int total_no = db.Count / batch;
                int currentcount = 0;
                foreach (var item in db)
                {
                    batchitem.Add(item);

                    currentcount++;
                    // Each full batch is awaited before the next starts. The buffer is then
                    // replaced with a new list rather than cleared.
                    if (currentcount == batch)
                    {
                        var temp = r;
                        var value = await saveB2B上传商品(batchitem, batch_no, total_no);
                        temp.Append(value);
                        batchitem = new List<Services.Models.save2b.products_saveb2b>();
                        batch_no++;
                        currentcount = 0;
                    }
                }
                // Items left over after the last full batch go out as a final upload. With no
                // products, nothing is sent and an empty string is returned.
                if (batchitem.Count > 0)
                {
                    var temp = r;
                    var value = await saveB2B上传商品(batchitem, batch_no, total_no);
                    temp.Append(value);
                }
                return r.ToString();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }


        }

        /// <summary>
        /// Serialises one batch to JSON and keeps a copy in ExternalDataTemp. It then posts the
        /// batch with an access-token header to the host plus save2b.sync_product and returns the
        /// raw response body; 批次 and 总批次 are used only in the log line.
        /// </summary>
        private async Task<string> saveB2B上传商品(List<Services.Models.save2b.products_saveb2b> batchitem, int 批次, int 总批次)
        {
            // 序列化 JSON 数据
            string jsonData = JsonConvert.SerializeObject(batchitem);
            if (!Directory.Exists("ExternalDataTemp")) Directory.CreateDirectory("ExternalDataTemp");
            string filename = string.Format("Saveb2b_产品_{0:yyyy-MM-dd-hhmmss}.txt", DateTime.Now);
            filename = Path.Combine("ExternalDataTemp", filename);
            File.WriteAllText(filename, jsonData);
            // 创建 HttpClient 实例
            string reponseString;
            using (var client = new System.Net.Http.HttpClient())
            {
                // The configured token wins; save2b.token is used only when it is null.
                client.DefaultRequestHeaders.Add("access-token", _公共.appSetting.FTPs[1].Token ?? save2b.token);
                // 创建 StringContent，设置内容类型为 JSON
                using (var jsonContent = new System.Net.Http.StringContent(jsonData))
                {
                    jsonContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                    // 发起 POST 请求
                    string apiurl = (_公共.appSetting.FTPs[1].HostName ?? "http://api.b2bplatform.example") + save2b.sync_product;
                    using (var response = await client.PostAsync(apiurl, jsonContent))
                    {
                        reponseString = await response.Content.ReadAsStringAsync();
                    }
                }
            }
            _logger.LogInformation($"saveB2B上传商品执行{批次}/{总批次}批");
            return reponseString;
        }

        /// <summary>
        /// Logs into the b2b platform by posting the FTPs[1] username and password as a URL-encoded
        /// form. Returns access_token when the reply parses and carries one, otherwise the raw
        /// reply body, or the exception message when the request throws.
        /// </summary>
        public async Task<string> Saveb2b_getToken()
        {
            try
            {
                // Uri.EscapeDataString keeps characters such as & or = in the credentials from
                // splitting the form fields.
                string jsonData = $"email={Uri.EscapeDataString(_公共.appSetting.FTPs[1].Username)}&password={Uri.EscapeDataString(_公共.appSetting.FTPs[1].Password)}";
                string reponseString;
                using (var client = new System.Net.Http.HttpClient())
                {

                    // 创建 StringContent，设置内容类型为表单
                    using (var jsonContent = new System.Net.Http.StringContent(jsonData))
                    {
                        jsonContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/x-www-form-urlencoded");
                        // 发起 POST 请求
                        string apiurl = (_公共.appSetting.FTPs[1].HostName ?? "http://api.b2bplatform.example") + save2b.login;
                        using (var response = await client.PostAsync(apiurl, jsonContent))
                        {
                            reponseString = await response.Content.ReadAsStringAsync();
                        }
                    }
                }
                // A reply that is not the expected JSON falls through to returning the text
                // itself, so callers must tell a token from an error by its content.
                try
                {
                    var jsonData1 = JsonConvert.DeserializeObject<save2b.loginReponse>(reponseString);
                    if (jsonData1 != null && jsonData1.access_token != null)
                    {
                        return jsonData1.access_token;
                    }
                }
                catch
                {

                }
                return reponseString;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }


        }


        /// <summary>
        /// Formats one customer from CustomersExpDto as labelled CRLF-separated lines, with a blank
        /// line between VIPID and the remark.
        /// </summary>
        public string 客户资料导出格式(int CustomerID)
        {
            var customer = _state.fsql.Select<CustomersExpDto>().Where(a => a.CustomerID == CustomerID).First();
            return $"公司名称:  {customer.CompanyName}\r\n" +
                    $"联系人 :  {customer.ContactName}\r\n" +
                    $"税号 :  {customer.TaxNumber}\r\n" +
                    $"电话   :  {customer.Phone}\r\n" +
                    $"地址   :  {customer.Address}\r\n" +
                    $"城市   :  {customer.City}\r\n" +
                    $"地区   :  {customer.Region}\r\n" +
                    $"邮编   :  {customer.PostalCode}\r\n" +
                    $"VIPID  :  {customer.VIPID}\r\n\r\n" +
                    $"备注   : {customer.Remark}";
        }

        /// <summary>
        /// Passes the string through EncodingConvert with gb2312 as the source encoding and UTF-8
        /// as the target.
        /// </summary>
        public string GB2312ToUtf8(string gb2312String)
        {
            // 将GB2312字符串转换为Encoding对象  
            Encoding gb2312Encoding = Encoding.GetEncoding("gb2312");

            // 将UTF-8编码对象转换为Encoding对象  
            Encoding utf8Encoding = Encoding.UTF8;

            // 将GB2312字符串转换为UTF-8字符串  
            string utf8String = EncodingConvert(gb2312String, gb2312Encoding, utf8Encoding);

            return utf8String;
        }

        /// <summary>
        /// The mirror of GB2312ToUtf8, with UTF-8 as the source encoding and gb2312 as the target.
        /// </summary>
        public string Utf8ToGB2312(string utf8String)
        {
            // 将UTF-8编码对象转换为Encoding对象  
            Encoding utf8Encoding = Encoding.UTF8;

            // 将GB2312字符串转换为Encoding对象  
            Encoding gb2312Encoding = Encoding.GetEncoding("gb2312");

            // 将UTF-8字符串转换为GB2312字符串  
            string gb2312String = EncodingConvert(utf8String, utf8Encoding, gb2312Encoding);

            return gb2312String;
        }

        /// <summary>
        /// Encodes the string with fromEncoding, converts those bytes to toEncoding and decodes
        /// them with toEncoding. Because both ends are .NET strings, the text only changes where a
        /// character cannot be represented in one of the encodings. Such characters are replaced by
        /// each encoding's fallback.
        /// </summary>
        public string EncodingConvert(string fromString, Encoding fromEncoding, Encoding toEncoding)
        {
            // 将fromString转换为fromEncoding编码的byte数组  
            byte[] fromBytes = fromEncoding.GetBytes(fromString);

            // 将fromBytes转换为toEncoding编码的byte数组  
            byte[] toBytes = Encoding.Convert(fromEncoding, toEncoding, fromBytes);

            // 将toBytes转换为toEncoding编码的字符串  
            string toString = toEncoding.GetString(toBytes);

            return toString;
        }

        /// <summary>
        /// Builds a Data Source, User ID, Password, Initial Catalog string. A blank uid falls back
        /// to sa, a blank database to gwpos and a blank pwd to an empty password, while only a null
        /// server falls back to ".". For example, GwposCon("srv", null) gives Data Source=srv;User
        /// ID=sa;Password=;Initial Catalog=gwpos.
        /// </summary>
        public static string GwposCon(string server = ".", string database = "gwpos", string uid = "sa", string pwd = null) => "Data Source=" + (server ?? ".") + ";User ID=" + (string.IsNullOrWhiteSpace(uid) ? "sa" : uid) + ";Password=" + (string.IsNullOrWhiteSpace(pwd) ? "" : pwd) + ";Initial Catalog=" + (string.IsNullOrWhiteSpace(database) ? "gwpos" : database);
        /// <summary>
        /// Same as MakeBritelixCon, but opens the connection string in the second slot of ib连接数据
        /// with true in the fourth.
        /// </summary>
        public IEnumerable<T2> MakeGwposCon<T, T2>(string constr, string IncludeByPropertyName = null) where T : class where T2 : class
        {
            var obj = _connector.ib连接数据(null, constr, null, true);
            return obj.Select<T>().IncludeByPropertyNameIf(IncludeByPropertyName != null, IncludeByPropertyName).ToList<T2>();
        }

        /// <summary>
        /// Joins each Ptype to its price row and keeps only rows whose price type is 0002, so
        /// products without that price drop out despite the left join. pusercode fills both
        /// UserCode and BarCode, and a null iva or discount1 becomes 0.
        /// </summary>
        public IEnumerable<ProductsImport> GwposProdtct(string constr)
        {
            var obj = _connector.ib连接数据(null, constr, null, true);
            var _ = obj.Select<Gwpos.Ptype>()
              .LeftJoin(a => a.Price.PTypeId == a.ptypeid)
              .Where(a => a.Price.PTypeId == a.ptypeid && a.Price.PRTypeId == "0002")
              .ToList(a => new ProductsImport
              {
                  UserCode = a.pusercode,
                  BarCode = a.pusercode,
                  ProductName = a.pfullname,
                  PricePurchase = (decimal?)a.LastBuyPrice,
                  UnitPrice = a.Price.Price,
                  Tax = Convert.ToSingle(a.iva ?? 0),
                  Discount = Convert.ToInt32(a.discount1 ?? 0)
              });
            // Trim is called without a null check, so every product loaded here must have a code
            // and a full name.
            _.ForEach(a =>
            {
                a.UserCode = a.UserCode.Trim();
                a.BarCode = a.BarCode.Trim();
                a.ProductName = a.ProductName.Trim();
            });
            return _;
        }

        /// <summary>
        /// Loads all Btype rows ordered by ROWINDEX and trims padding from the text fields, leaving
        /// nulls as null. IncludeByPropertyName is not applied in this method.
        /// </summary>
        public IEnumerable<Gwpos.Btype> GwposClient(string constr, string IncludeByPropertyName = null)
        {
            var obj = _connector.ib连接数据(null, constr, null, true);
            var _ = obj.Select<Gwpos.Btype>().OrderBy(a => a.ROWINDEX).ToList();
            _.ForEach(a =>
            {
                a.bfullname = a.bfullname?.Trim();
                a.btypeid = a.btypeid?.Trim();
                a.Area = a.Area?.Trim();
                a.TelAndAddress = a.TelAndAddress?.Trim();
                a.TaxNumber = a.TaxNumber?.Trim();
                a.PostCode = a.PostCode?.Trim();
                a.city = a.city?.Trim();
                a.province = a.province?.Trim();
                a.region = a.region?.Trim();
            });
            return _;

        }
        /// <summary>
        /// Executes the given SQL text as-is on a Gwpos connection and returns each result row as
        /// an object.
        /// </summary>
        public List<object> Exec(string constr, string sql)
        {
            var obj = _connector.ib连接数据(null, constr, null, true);
            return obj.Ado.Query<object>(sql);
        }
    }
}
