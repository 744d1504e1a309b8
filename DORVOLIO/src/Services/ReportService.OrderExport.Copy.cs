/*
 * Builds an order's export data and turns it into an Excel file, with optional printing and PDF
 * output, and also returns an order's detail lines as a table. 导出单据 loads one order with its
 * customer, employee, discounts and detail lines, and fills the package-quantity texts, totals,
 * tax info and document-title text on the passed OrderExport. 导出Excel带客户资料和合计 calls it first and
 * uses its result to choose a template and attach photos. It then fills a temp copy of the
 * template into the output file, and can print it or convert it to PDF. 过滤并导出销售单 is a separate
 * query over detail lines that returns a DataTable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using DORVOLIO.API;
using DORVOLIO.Connector;
using DORVOLIO.Data.Base;
using DORVOLIO.Enums;
using DORVOLIO.Extensions.FileExtensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using Magicodes.ExporterAndImporter.Excel;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        public OrderExport 导出单据(OrderExport orderExport, int OrderID, OrderExportOption option = null)
        {
            option ??=new OrderExportOption();
            // Only when the caller gave no 箱包格式 do the app settings decide both the package format
            // and the decimal flag; a caller-set 箱包格式 keeps its own 箱包显示小数.
            if (option.箱包格式== null)
            {
                _appSettingDataService.AppSettingAPI_461.ExportExcelPacksFormat =
                    _appSettingDataService.AppSettingAPI_461.ExportExcelPacksFormat == 0 ? 0 : _appSettingDataService.AppSettingAPI_461.ExportExcelPacksFormat;
                // The stored setting is a number; parsing its text into 箱包格式 leaves option.箱包格式
                // null when it fails, and the switches below then yield empty texts.
                if (Enum.TryParse(_appSettingDataService.AppSettingAPI_461.ExportExcelPacksFormat.ToString(), out 箱包格式 f))
                {
                    option.箱包格式 = f;
                }

                option.箱包显示小数 = _appSettingDataService.AppSettingAPI_461.ExportExcelPacksFormatWithNumerical;

            }

            // Reads from the current state's connection unless 多点数据选定 is set, in which case a
            // connection is opened through _connector for that selection.
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            try
            {
                var sel = fsql.Select<OrdersLite>()
                    .Include(a => a.Customers)
                    .Include(a => a.Employes1)
                    .Include(a => a.OrderDiscounts);
                // The extra includes depend on settings, so the same query loads more related data
                // only for templates that print it.
                if (_公共.appSetting.UseMoreFacturaSeriel)
                {
                    sel.Include(a => a.FacturaSeriels);
                }
                if (_公共.appSetting.TemplateOrderA4WithSuppliersName)
                {
                    sel.IncludeMany(a => a.OrderDetailsRowIDs, a => a.Include(b => b.ProductsDtoName2s.Suppliers));
                }
                else
                {
                    sel.IncludeMany(a => a.OrderDetailsRowIDs, a => a.Include(b => b.ProductsDtoName2s));
                }

                var query = sel
                    .Where(a => a.OrderID == OrderID);


                var result = query.First();
                // A missing order is reported through Error, and Order stays null, which is how
                // the Excel export detects it.
                if (result == null)
                {
                    orderExport.Error = "单据不存在";
                    return orderExport;
                }

                // The payment date is the order date plus the customer's PayDays, with the time
                // cut off; PayDays of null or 0 leaves PayDate untouched.
                if (result.Customers.PayDays != null && result.Customers.PayDays != 0 )
                {
                    result.Customers.PayDate = result.OrderDate.AddDays(result.Customers.PayDays.ToDbl()).Date;
                }

                orderExport.Order = result;

                if (option.打印税率信息)
                {
                    // The tax rows go into TaxInfo, and the formatted tax text goes into both the
                    // option and the order; a settings value of empty length for the spacing falls
                    // back to two spaces.
                    var taxInfos = 生成税率信息S(OrderID)?.Item1;
                    option.税率信息 = 生成税率信息(OrderID, null, null, _公共.appSetting.TaxInfoA4Spaces.Length == 0 ? "  " : _公共.appSetting.TaxInfoA4Spaces,percentageFormat: _公共.appSetting.PrintTaxRateUsePercentageFormat);
                    orderExport.Order.TaxDetailString = option.税率信息;
                    orderExport.Order.TaxInfo = taxInfos;
                }

                for (int i = 0; i < result.OrderDetailsRowIDs.Count; i++)
                {
                    var item = result.OrderDetailsRowIDs[i];
                    // RowID is renumbered from 1 in load order, so printed row numbers follow the
                    // detail list and not stored values.
                    item.RowID = i + 1;
                    var bultos2ndTxt = item.Bultos2nd?.ToString();
                    var bultosTxt = item.Bultos?.ToString();
                    // With decimals on, a box count is recomputed as quantity divided by units per
                    // box and formatted with two decimals; a zero divisor keeps the stored count
                    // text.
                    if (option.箱包显示小数)
                    {
                        bultos2ndTxt = item.QuantityPerUnit2nd != 0 ? (item.Quantity / item.QuantityPerUnit2nd).ToString("n2") : bultos2ndTxt;
                        bultosTxt = item.QuantityPerUnit != 0 ? (item.Quantity / item.QuantityPerUnit).ToString("n2") : bultosTxt;
                    }

                    // For example, with 箱x瓶, Bultos2nd 3 and QuantityPerUnit2nd 12, the text is
                    // "3x12"; the 非0 variants give an empty text when the count is null or "0",
                    // while 箱x瓶 gives empty only when it is null.
                    item.QuantityText = option.箱包格式 switch
                    {
                        箱包格式.箱x瓶 => bultos2ndTxt != null ? $"{bultos2ndTxt}x{item.QuantityPerUnit2nd}" : "",
                        箱包格式.箱x瓶非0 => (bultos2ndTxt ?? "0") == "0" ? "" : $"{bultos2ndTxt}x{item.QuantityPerUnit2nd}",
                        箱包格式.箱 => bultos2ndTxt ?? "",
                        箱包格式.瓶 => item.QuantityPerUnit2nd.ToString(),
                        箱包格式.空值 => "",
                        箱包格式.盒x支 => bultosTxt != null ? $"{bultosTxt}x{item.QuantityPerUnit}" : "",
                        箱包格式.盒x支非0 => (bultosTxt ?? "0") == "0" ? "" : $"{bultosTxt}x{item.QuantityPerUnit}",
                        箱包格式.盒 => bultosTxt ?? "",
                        箱包格式.支 => item.QuantityPerUnit.ToString(),
                        _ => ""
                    };
                }


                result.QuantityTotal = result.OrderDetailsRowIDs.Sum(a => a.Quantity).ToString("n0");
                // The box formats total Bultos2nd and the other formats, including 瓶, total
                // Bultos, counting null as 0; 空值 and unknown formats give an empty total.
                result.BultosTotal = option.箱包格式 switch
                {
                    箱包格式.箱x瓶 => result.OrderDetailsRowIDs.Sum(a => a.Bultos2nd ?? 0).ToString("n0"),
                    箱包格式.箱x瓶非0 => result.OrderDetailsRowIDs.Sum(a => a.Bultos2nd ?? 0).ToString("n0"),
                    箱包格式.箱 => result.OrderDetailsRowIDs.Sum(a => a.Bultos2nd ?? 0).ToString("n0"),
                    箱包格式.瓶 => result.OrderDetailsRowIDs.Sum(a => a.Bultos ?? 0).ToString("n0"),
                    箱包格式.空值 => "",
                    箱包格式.盒x支 => result.OrderDetailsRowIDs.Sum(a => a.Bultos ?? 0).ToString("n0"),
                    箱包格式.盒x支非0 => result.OrderDetailsRowIDs.Sum(a => a.Bultos ?? 0).ToString("n0"),
                    箱包格式.盒 => result.OrderDetailsRowIDs.Sum(a => a.Bultos ?? 0).ToString("n0"),
                    箱包格式.支 => result.OrderDetailsRowIDs.Sum(a => a.Bultos ?? 0).ToString("n0"),
                    _ => ""
                };
                // DistributeInfo below needs DocTitle and DocNo, so the file name step must run
                // first.
                orderExport = 生成单据文件名(orderExport);

                // The ":  " separator here is what the Excel export strips out when it builds the
                // output file name.
                result.DistributeInfo = $"{orderExport.DocTitle}:  {orderExport.DocNo}";

                // The OrderPro template reads OrderDetailsLites, so the loaded detail rows are
                // appended to that list as well.
                if (option.IsOrderPro&&orderExport.Order is not null)
                {
                    orderExport.Order.OrderDetailsLites ??= new List<OrderDetailsLite>();
                    orderExport.Order.OrderDetailsRowIDs.ForEach(a => orderExport.Order.OrderDetailsLites.Add(a));
                }
            }
            catch (Exception ex)
            {
                // Any exception is caught and its message is kept in Error instead of being thrown
                // to the caller.
                orderExport.Error = ex.Message;
            }

            return orderExport;
        }

        /// <summary>
        /// 打印订单 A4
        /// </summary>
        /// <param name="pdf">打印pdf document</param>
        public async Task<(string, string)> 导出Excel带客户资料和合计(int OrderID, bool withClientInfoAndTotal = true, bool pdf = false, string TemplateName = null, bool print = false
            , string printerName = null, List<string> footerText = null,TitleInfo titleInfo=null)
        {
            // Chooses the connection in the same way as 导出单据.
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            try
            {
                TemplateName ??= _公共.appSetting.TemplateOrderA4;
                var res = string.Empty;
                var isWord = false;
                var ext = isWord ? "docx" : "xlsx";
                var templatePath = Path.Combine(StaticURL.TemplatePath, TemplateName + "." + ext);
                var templateInvoicePath = Path.Combine(StaticURL.TemplatePath, _公共.appSetting.TemplateInvoiceA4 + "." + ext);
                // A template that is not found locally is downloaded from the update server's
                // POS/Template path and saved under the template folder for later calls.
                if (!File.Exists(templatePath))
                {
                    HttpClient client = new HttpClient();
                    var reply = await client.GetByteArrayAsync(StaticURL.POSUpdate("POS/Template/" + TemplateName + "." + ext));
                    File.WriteAllBytes(templatePath, reply);
                }

                var orderExport = new OrderExport();
                // The OrderPro flag is set only when the template name is exactly "OrderPro".
                导出单据(orderExport, OrderID,new OrderExportOption(){IsOrderPro = TemplateName == "OrderPro"});
                if (orderExport.Order == null)
                {
                    return (null, "单据不存在");
                }

                // Orders with a positive FacturaID switch to the invoice template, but only if
                // that template file exists.
                if (orderExport.Order.FacturaID.GetValueOrDefault() > 0 && File.Exists(templateInvoicePath))
                {
                    templatePath = templateInvoicePath;
                }

                if (orderExport.Order.TaxInfo != null)
                {
                    orderExport.TaxInfo = orderExport.Order.TaxInfo;
                    // One more TaxInfo row carrying the order's tax, base, attached-tax and
                    // subtotal amounts is appended after the per-rate rows, to serve as the totals
                    // row.
                    orderExport.TaxInfo.Add(new TaxInfo() { TaxTotalSpec = orderExport.Order.TaxC.GetValueOrDefault()
                        , BaseTotal = orderExport.Order.PriceBase.GetValueOrDefault()
                        , ReqTotal = orderExport.Order.AttachTax.GetValueOrDefault() ,SubTotal = orderExport.Order.SubTotal});
                }

                // The template binds to lists, so the single order and its detail rows are exposed
                // as collections.
                orderExport.Orders = new List<OrdersLite>(1) { orderExport.Order };
                orderExport.OrderDetailsRowIDs = orderExport.Order.OrderDetailsRowIDs;

                orderExport.TitleInfo = titleInfo ?? new TitleInfo();

                // With Salvador e-invoicing on, the Salvador template replaces the current one
                // only when AttachInfoItems was filled and that template file exists.
                if (_公共.appSetting.EnableSalvadorEInvoice)
                {
                    var strOutputData = "";
                    string eInvoiceInfo = Salvador票脚(strOutputData, OrderID, orderExport);
                    var templateInvoiceSalvadorPath = Path.Combine(StaticURL.TemplatePath, _公共.appSetting.TemplateInvoiceA4 + "Salvador." + ext);
                    
                    if(orderExport.AttachInfoItems!=null)
                        if (File.Exists(templateInvoiceSalvadorPath))
                        {
                            templatePath = templateInvoiceSalvadorPath;
                        }
                }

                // Company images share one folder, while the order's barcode and QR images are
                // looked up by OrderID in the QR code folder.
                var listPhoto = new List<string>() {
                    Path.Combine(StaticURL.TemplatePath, "logo.jpg"),
                    Path.Combine(StaticURL.TemplatePath, "photo1.jpg"),
                    Path.Combine(StaticURL.TemplatePath, "photo2.jpg"),
                    Path.Combine(StaticURL.TemplatePath, "photo3.jpg"),
                    Path.Combine(StaticURL.TemplatePath, "photo4.jpg"),
                    Path.Combine(StaticURL.TemplatePath, "photo5.jpg"),
                    Path.Combine(StaticURL.QrcodeTemplatePath, $"tb{OrderID}.jpg"),
                    Path.Combine(StaticURL.QrcodeTemplatePath, $"qrcode1_{OrderID}.jpg"),
                    Path.Combine(StaticURL.QrcodeTemplatePath, $"qrcode2_{OrderID}.jpg")
                };

                // Each existing image is matched by name to a writable property on Photos through
                // reflection; a missing file or an unmatched name is skipped.
                foreach (var logoPath in listPhoto)
                {                    
                    if (File.Exists(logoPath))
                    {
                        var fileName = Path.GetFileNameWithoutExtension(logoPath);
                        if(!string.IsNullOrEmpty(fileName))
                        {
                            // The part before any underscore is taken and the order ID is trimmed
                            // from its end, then the first letter is upper-cased; for example "tb"
                            // followed by the order ID becomes "Tb".
                            var namePart = (fileName.Split('_')[0]).TrimEnd(OrderID.ToString());
                            var propName = char.ToUpper(namePart[0]) + namePart.Substring(1);
                            
                            var prop = orderExport.Photos.GetType().GetProperty(propName);

                            if (prop != null && prop.CanWrite)
                            {
                                prop.SetValue(orderExport.Photos, logoPath);
                            }
                        }
                    }
                }


                // The exporter fills a temp copy with a GUID name, so the template file itself is
                // never written to.
                var tempfile = $"{Path.GetTempPath()}{Guid.NewGuid()}.{ext}";
                var filenamePre = orderExport.Order.CompanyName + "_" + orderExport.Order.DistributeInfo.Replace(":  ", "");
                // The output name is the company name joined to the document title and number,
                // passed through FormattedFileName.
                var filename = Path.Combine(StaticURL.ExpPdfPath(_公共.appSetting.AfterCheckoutExportPath), (filenamePre + "." + ext).FormattedFileName());
                File.Copy(templatePath, tempfile,true);
                // An earlier export of the same order is deleted first, so the new file replaces
                // it.
                if(File.Exists(filename))
                {
                    File.Delete(filename);
                }

                var exporter = new ExcelExporter();
                await exporter.ExportByTemplate<OrderExport>(filename, orderExport, tempfile);
                // Sheet name and footer are updated after the export, on the finished file.
                ExcelHelper.UpdateSheetNameAndFooter(filename, footerText ,null,null,_公共.appSetting.AutoFitStartRow);
                File.Delete(tempfile);

                if (print)
                {
                    ExcelHelper.Print(filename, printerName);
                }

                if (pdf)
                {
                    // SaveToPdf's result is treated as a PDF path when such a file exists, and
                    // otherwise as an error message.
                    res = ExcelHelper.SaveToPdf(filename);
                    if (File.Exists(res))
                    {
                        return (res, null);
                    }

                    return (null, res);
                }

                // res is still empty on this path, so the second item is null and the Excel path
                // is returned.
                return (filename, (res == "OK" || string.IsNullOrWhiteSpace(res)) ? null : res);
            }
            catch (Exception ex)
            {
                // The method returns errors as the second item of the tuple and does not throw
                // them.
                return (null, ex.Message);
            }
        }

        public System.Data.DataTable 过滤并导出销售单(int OrderID, string 条件)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // A null 条件 skips the name filter, and any other value keeps only products whose names
            // start with it; rows are sorted by barcode.
            var query = fsql.Select<OrderDetailsLite>()
                .Where(a => a.OrderID == OrderID)
                .WhereIf(条件 != null, a => a.ProductName.StartsWith(条件))
                .OrderBy(a => a.BarCode);

            // ProductNameCombo joins the product name and ProductName2 with a single space.
            return query.ToDataTable(a => new
            {
                a.UserCode,
                a.BarCode,
                a.ProductName,
                a.ProductsLites.ProductName2,
                ProductNameCombo = a.ProductName + " " + a.ProductsLites.ProductName2,
                a.UnitPrice,
                a.Discount,
                a.Quantity,
                a.QuantityPerUnit,
                a.QuantityPerUnit2nd
            });
        }
    }
}
