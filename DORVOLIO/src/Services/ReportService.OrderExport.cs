/*
 * Builds printable sales documents from a stored order. 导出单据 loads one order with its customer,
 * employee, discounts and rows, then fills display fields on it: pay date, tax text, per-row pack
 * text, totals and the document title line. 导出Excel带客户资料和合计 calls it, picks an xlsx template and
 * attaches images. It renders the workbook to the export folder, then may print it or convert it
 * to PDF. 过滤并导出销售单 is independent and returns the rows of one order as a flat table. All three use
 * the default database connection unless 多点数据选定 is set.
 */
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using Magicodes.ExporterAndImporter.Excel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DORVOLIO.Enums;
using System.Net.Http;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Fills the passed orderExport and returns it, never throwing: a missing order or any
        /// exception is reported through orderExport.Error. Order may already be set when an
        /// exception stops the rest of the work.
        /// </summary>
        public OrderExport 导出单据(
            OrderExport orderExport, int OrderID, OrderExportOption option = null)
        {
            if (option == null) option = new OrderExportOption();
            // Only when the caller gives no pack format are both the format and the decimal flag
            // taken from settings; a caller-supplied format keeps the caller's decimal flag.
            if (!option.箱包格式.HasValue)
            {
                _appSettingDataService.AppSettingAPI_461.ExportExcelPacksFormat = (_appSettingDataService.AppSettingAPI_461.ExportExcelPacksFormat == 0) ? 0 : _appSettingDataService.AppSettingAPI_461.ExportExcelPacksFormat;
                var i = _appSettingDataService.AppSettingAPI_461.ExportExcelPacksFormat;
                // A numeric string parses even when no named member matches. Such a value, like a
                // null format, reaches the default arm of both switches below and yields empty
                // text.
                if (Enum.TryParse<箱包格式>(i.ToString(), out var v))
                {
                    option.箱包格式 = v;
                }
                option.箱包显示小数 = _appSettingDataService.AppSettingAPI_461.ExportExcelPacksFormatWithNumerical;
            }
            // 多点数据选定 is passed as both arguments to the connector.
            IFreeSql fsql = (多点数据选定 == null) ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            try
            {
                var select = fsql.Select<OrdersLite>()
                       .Include(a => a.Customers)
                       .Include(a => a.Employes1)
                       .Include(a => a.OrderDiscounts);
                if (_公共.appSetting.UseMoreFacturaSeriel)
                {
                    select.Include(a => a.FacturaSeriels);
                }
                // With supplier names on the A4 template, each row's product also loads its
                // supplier; otherwise only the product is loaded.
                if (_公共.appSetting.TemplateOrderA4WithSuppliersName)
                {
                    //供应商-供货单号
                    select.IncludeMany(a => a.OrderDetailsRowIDs, a => a.Include(b => b.ProductsDtoName2s.Suppliers));
                }
                else
                {
                    select.IncludeMany(a => a.OrderDetailsRowIDs, a => a.Include(b => b.ProductsDtoName2s));
                }
                // An order id with no row gives null here, which is reported as the error "单据不存在".
                var aModel = select.Where(a => a.OrderID == OrderID)
                       .First();
                if (aModel == null)
                {
                    orderExport.Error = "单据不存在";
                    return orderExport;
                }

                // A null or zero pay term leaves PayDate as stored. Example: an order dated the
                // 10th at 15:00 with 30 pay days gets a PayDate 30 days later, at midnight.
                if (aModel.Customers.PayDays != null && aModel.Customers.PayDays != 0)
                {
                    aModel.Customers.PayDate =
                        aModel.OrderDate.AddDays(aModel.Customers.PayDays.ToDbl()).Date;
                }
                // CompanyName is no column: the document and its file name take the customer's.
                aModel.CompanyName = aModel.Customers.CompanyName;

                orderExport.Order = aModel;
                // Sets both the tax text, written to the option and the order, and the per-rate
                // list in Order.TaxInfo. The caller below appends a totals entry to that list. An
                // empty spacing setting falls back to two spaces.
                if (option.打印税率信息)
                {
                    var listTax = 生成税率信息S(OrderID)?.Item1;
                    option.税率信息 = 生成税率信息(OrderID, null, null, _公共.appSetting.TaxInfoA4Spaces == "" ? "  " : _公共.appSetting.TaxInfoA4Spaces, ReportService.DebugOutput.none, null, 0, _公共.appSetting.PrintTaxRateUsePercentageFormat);
                    orderExport.Order.TaxDetailString = option.税率信息;
                    orderExport.Order.TaxInfo = listTax;
                }

                for (var i = 0; i < aModel.OrderDetailsRowIDs.Count; i++)
                {
                    var it = aModel.OrderDetailsRowIDs[i];
                    // Row numbers start at 1 and follow the order in which rows were loaded.
                    it.RowID = i + 1;

                    // d1 holds the second-level pack count and d2 the first-level one; a null
                    // count stays null, which the switch below treats as absent.
                    var d1 = it.Bultos2nd?.ToString();
                    var d2 = it.Bultos?.ToString();
                    if (option.箱包显示小数)
                    {
                        // With decimal packs, counts are recomputed from quantity. For example, 25
                        // units at 12 per pack give "2.08". A zero per-pack quantity keeps the stored count.
                        d1 = it.QuantityPerUnit2nd != 0 ? (it.Quantity / it.QuantityPerUnit2nd).ToString("n2") : d1;
                        d2 = it.QuantityPerUnit != 0 ? (it.Quantity / it.QuantityPerUnit).ToString("n2") : d2;
                    }

                    // Example: Bultos2nd 3 and QuantityPerUnit2nd 12 give "3x12" for 包数与包规. 仅包规展示
                    // hides only a null or exactly "0" count, so a decimal "0.00" is still shown.
                    it.QuantityText =
                        option.箱包格式 switch
                        {
                            箱包格式.包数与包规 => (d1 != null ? $"{d1}x{it.QuantityPerUnit2nd}" : ""),
                            箱包格式.仅包规展示 => ((d1 ?? "0") != "0" ? $"{d1}x{it.QuantityPerUnit2nd}" : ""),
                            箱包格式.只包数展示 => d1 ?? "",
                            箱包格式.按二级单位名称 => it.QuantityPerUnit2nd + "",
                            箱包格式.只二级单位名称 => "",
                            箱包格式.按一级单位名称 => (d2 != null ? $"{d2}x{it.QuantityPerUnit}" : ""),
                            箱包格式.仅按一级单位包规 => ((d2 ?? "0") != "0" ? $"{d2}x{it.QuantityPerUnit}" : ""),
                            箱包格式.只包数展示2nd => d2 ?? "",
                            箱包格式.只一级单位名称 => it.QuantityPerUnit + "",
                            _ => ""
                        };
                }

                // "n0" rounds to whole units and adds group separators.
                aModel.QuantityTotal = aModel.OrderDetailsRowIDs.Sum(a => a.Quantity).ToString("n0");

                // Totals add the stored counts, not the decimal values recomputed above; a null
                // count adds 0. Formats tied to the second-level unit sum Bultos2nd, the others
                // sum Bultos.
                aModel.BultosTotal = option.箱包格式 switch
                {
                    箱包格式.包数与包规 => aModel.OrderDetailsRowIDs.Sum(a => a.Bultos2nd.GetValueOrDefault()).ToString("n0"),
                    箱包格式.仅包规展示 => aModel.OrderDetailsRowIDs.Sum(a => a.Bultos2nd.GetValueOrDefault()).ToString("n0"),
                    箱包格式.只包数展示 => aModel.OrderDetailsRowIDs.Sum(a => a.Bultos2nd.GetValueOrDefault()).ToString("n0"),
                    箱包格式.按二级单位名称 => aModel.OrderDetailsRowIDs.Sum(a => a.Bultos.GetValueOrDefault()).ToString("n0"),
                    箱包格式.只二级单位名称 => "",
                    箱包格式.按一级单位名称 => aModel.OrderDetailsRowIDs.Sum(a => a.Bultos.GetValueOrDefault()).ToString("n0"),
                    箱包格式.仅按一级单位包规 => aModel.OrderDetailsRowIDs.Sum(a => a.Bultos.GetValueOrDefault()).ToString("n0"),
                    箱包格式.只包数展示2nd => aModel.OrderDetailsRowIDs.Sum(a => a.Bultos.GetValueOrDefault()).ToString("n0"),
                    箱包格式.只一级单位名称 => aModel.OrderDetailsRowIDs.Sum(a => a.Bultos.GetValueOrDefault()).ToString("n0"),
                    _ => ""
                };

                // Must run before the next line, which reads the DocTitle and DocNo it supplies.
                orderExport = 生成单据文件名(orderExport);

                // The ":  " separator is removed again when this text forms the export file name.
                aModel.DistributeInfo = $"{orderExport.DocTitle}:  {orderExport.DocNo}";

                if (option.IsOrderPro)
                {
                    if (orderExport.Order != null)
                    {
                        if (orderExport.Order.OrderDetailsLites == null)
                        {
                            orderExport.Order.OrderDetailsLites = new List<OrderDetailsLite>();
                        }
                        // Rows are appended, so an OrderDetailsLites list that already has items
                        // keeps them.
                        orderExport.Order.OrderDetailsRowIDs.ForEach(a => orderExport.Order.OrderDetailsLites.Add(a));
                    }
                }

            }
            catch (Exception e)
            {
                orderExport.Error = e.Message;
            }

            return orderExport;
        }


        /// <summary>
        /// Returns (path, null) on success and (null, message) on failure. The path is the xlsx
        /// file, or the PDF when pdf is true.
        /// </summary>
        public async Task<(string, string)> 导出Excel带客户资料和合计(
            int OrderID, bool withClientInfoAndTotal = true, bool pdf = false, string TemplateName = null, bool print = false, string printerName = null, List<string> footerText = null,TitleInfo titleInfo = null
            )
        {
            IFreeSql fsql = (多点数据选定 == null) ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            try
            {
                if (TemplateName == null) TemplateName = _公共.appSetting.TemplateOrderA4;

                string res = string.Empty;
                bool isWord = false;
                // isWord is always false, so ext is always "xlsx".
                string ext = isWord ? "docx" : "xlsx";
                string templatePath = Path.Combine(StaticURL.TemplatePath, TemplateName + "." + ext);
                string templateInvoicePath = Path.Combine(StaticURL.TemplatePath, _公共.appSetting.TemplateInvoiceA4 + "." + ext);

                // A template missing locally is fetched once from the update service and saved, so
                // later calls find it on disk.
                if (!File.Exists(templatePath))
                {
                    var httpClient = new HttpClient();
                    var response = await httpClient.GetByteArrayAsync(StaticURL.POSUpdate($"POS/Template/{TemplateName + "." + ext}"));
                    File.WriteAllBytes(templatePath, response);
                }
                var orderExport = new OrderExport();
                // The OrderPro template also needs rows copied into OrderDetailsLites, which the
                // option triggers.
                导出单据(orderExport, OrderID, new DORVOLIO.Models.OrderExportOption() { IsOrderPro = TemplateName == "OrderPro" });

                    if (orderExport.Order == null)
                    {
                        return (null, "单据不存在");
                    }

                    // An order tied to a factura uses the invoice template, but only if that file
                    // exists; otherwise the chosen template stays.
                    if (orderExport.Order.FacturaID > 0 && File.Exists(templateInvoicePath))
                    {
                        templatePath = templateInvoicePath;
                    }

                    if (orderExport.Order.TaxInfo != null)
                    {
                        // orderExport.TaxInfo refers to the same list as Order.TaxInfo, so the
                        // totals entry added here appears in both.
                        orderExport.TaxInfo = orderExport.Order.TaxInfo;
                        orderExport.TaxInfo.Add(new TaxInfo() { TaxTotalSpec = orderExport.Order.TaxC ?? 0, BaseTotal = orderExport.Order.PriceBase ?? 0, ReqTotal = orderExport.Order.AttachTax ?? 0, SubTotal = orderExport.Order.SubTotal });

                    }

                // The template reads a one-element Orders list and the rows at the top level of
                // orderExport.
                orderExport.Orders = new List<OrdersLite>(1) { orderExport.Order };
                    orderExport.OrderDetailsRowIDs = orderExport.Order.OrderDetailsRowIDs;

                orderExport.TitleInfo = titleInfo ?? new TitleInfo();


                if (_公共.appSetting.EnableSalvadorEInvoice)
                {
                    var strOutputData = "";

                    var eInvoiceInfo = Salvador票脚(strOutputData, OrderID, orderExport);

                    string templateInvoiceSalvadorPath = Path.Combine(StaticURL.TemplatePath, _公共.appSetting.TemplateInvoiceA4 + "Salvador." + ext);
                    // The Salvador template replaces any template chosen above when e-invoice
                    // attachment items exist and the file is present.
                    if (orderExport.AttachInfoItems != null && File.Exists(templateInvoiceSalvadorPath))
                    {
                        templatePath = templateInvoiceSalvadorPath;
                    }

                }

                // The first six images are shared template files; the last three are per order and
                // carry the order id in their names.
                var listPhoto = new List<String>(9) {
                            Path.Combine(StaticURL.TemplatePath,  "logo.jpg"),
                        Path.Combine(StaticURL.TemplatePath,  "photo1.jpg"),
                        Path.Combine(StaticURL.TemplatePath,  "photo2.jpg"),
                        Path.Combine(StaticURL.TemplatePath,  "photo3.jpg"),
                        Path.Combine(StaticURL.TemplatePath,  "photo4.jpg"),
                        Path.Combine(StaticURL.TemplatePath,  "photo5.jpg"),
                        Path.Combine(StaticURL.QrcodeTemplatePath,  String.Format("tb{0}.jpg", OrderID)),
                        Path.Combine(StaticURL.QrcodeTemplatePath,  String.Format("qrcode1_{0}.jpg", OrderID)),
                        Path.Combine(StaticURL.QrcodeTemplatePath,  String.Format("qrcode2_{0}.jpg", OrderID))
                            };

                foreach (var logoPath in listPhoto)
                {
                    if (File.Exists(logoPath))
                    {
                        string fileName = Path.GetFileNameWithoutExtension(logoPath);
                        if (!string.IsNullOrEmpty(fileName))
                        {
                            // The image's file name maps to a Photos property: "tb42" for order 42
                            // splits to "tb", trailing characters found in "42" are trimmed, and
                            // the result is capitalised to "Tb". No matching or no writable
                            // property means the image is skipped.
                            string namePart = fileName.Split('_')[0].TrimEnd(OrderID.ToString().ToCharArray());
                            string propName = char.ToUpper(namePart[0]) + namePart.Substring(1);
                            var prop = orderExport.Photos.GetType().GetProperty(propName);
                            if (prop != null && prop.CanWrite)
                            {
                                prop.SetValue(orderExport.Photos, logoPath);
                            }
                        }
                    }
                }

                // The workbook is rendered from a GUID-named copy in the temp folder so that the
                // template on disk is left unchanged.
                string tempfile = String.Format("{0}{1}.{2}", System.IO.Path.GetTempPath(), Guid.NewGuid(), ext);

                var filenamePre = orderExport.Order.CompanyName + "_" + orderExport.Order.DistributeInfo.Replace(":  ", "");
                string filename = Path.Combine(StaticURL.ExpPdfPath(_公共.appSetting.AfterCheckoutExportPath), Extensions.FileExtensions.FormattedFileName(filenamePre + "." + ext));
                //层叠式处理数据，所以不能使用原始模板
                File.Copy(templatePath, tempfile, true);
                // An earlier export of the same document is removed before writing.
                if (File.Exists(filename))
                {
                    File.Delete(filename);
                }
                var exporter = new ExcelExporter();
                await exporter.ExportByTemplate(filename, orderExport, tempfile);
                // Applies the footer lines and the AutoFitStartRow setting to the finished file.
                ExcelHelper.UpdateSheetNameAndFooter(filename, footerText, null, null, _公共.appSetting.AutoFitStartRow);
                File.Delete(tempfile);
                // Printing uses the xlsx file and happens whether or not a PDF is also made.
                if (print)
                {
                    ExcelHelper.Print(filename, printerName);
                }
                if (pdf)
                {
                    // The result is treated as a path when that file exists; otherwise it is
                    // passed back as the error text.
                    res = ExcelHelper.SaveToPdf(filename);
                    if (File.Exists(res))
                        return (res, null);
                    return (null, res);
                }
                else
                {
                    // res is still empty on this branch, so the second item is null.
                    return (filename, (res == "OK" || string.IsNullOrWhiteSpace(res)) ? null : res);
                }
            }
            catch (Exception ex)
            {
                // Failures from the download, file copy, export or print all end here as (null,
                // message).
                return (null, ex.Message);
            }
        }

        ///<param name="条件">商品关键字</param>
        public DataTable 过滤并导出销售单(int OrderID, string 条件)
        {
            // Rows are ordered by barcode and filtered by a product name prefix, with no name
            // filter when 条件 is null. ProductNameCombo joins the two product names with a space.
            IFreeSql fsql = (多点数据选定 == null) ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var data = fsql.Select<OrderDetailsLite>()
                .Where(a => a.OrderID == OrderID)
                .WhereIf(条件 != null, a => a.ProductName.StartsWith(条件))
                .OrderBy(a => a.BarCode)
                .ToDataTable(a => new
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
            return data;
        }
    }
}
