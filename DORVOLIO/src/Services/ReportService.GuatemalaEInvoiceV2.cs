/*
 * Turns one stored order into a Guatemalan electronic invoice and submits it in two awaited steps:
 * a key request, then the send. GuatemalaEInvoiceAPIV2 builds a header, then one detail line per
 * order product, numbered from the product's type counter or by position depending on
 * fGBSetup.ProductItemLevel. The send response is saved as a doctaxwithholdingV2 row, and that
 * row's new ID names the PDF that may be printed. Finally the response is appended to a JSON array
 * kept on the organisation's sysorgdata row, under _lock.
 */
using DORVOLIO.Connector;
using DORVOLIO.TicketBAI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DORVOLIO.Services
{
    /// <summary>
    /// common function
    /// </summary>
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Builds, keys and sends the invoice for one order, stores the authorised result, prints
        /// it and appends the response to the branch log. isTicket adds a "Recibo" addenda to each
        /// line; pcNameAndUid chooses where the receipt prints, "No change" skipping printing and
        /// "Show" skipping printing.
        /// </summary>
        public async Task<GuatemalaEInvoice.GuatemalaEInvoiceRespone> GuatemalaEInvoiceAPIV2(int OrderID, string pcNameAndUid, bool isTicket)
        {
            // The order is read once; its OrgId and UpdatePersonnelName are reused for the stored
            // record, the masked name in each addenda and the log lookup.
            var doorder = DORVOLIOBase.IFreeSql.Select<doorder>().Where(a => a.ID == OrderID).FirstOrDefault();
            GuatemalaEInvoice.Encabezadonit guatemalaEInvoiceEncabezadoC = new GuatemalaEInvoice.Encabezadonit
            {
                I = UpdateSATMaxandIsConsecutivo(isTicket)[0].SATMax,
                E = 1,
                R = Guid.NewGuid().ToString(),
                F = DateTime.Now.ToString("dd/MM/yyyy"),
                C = GetBelongTablets(GetBelongKitchen(OrderID)).PreviewPrint ? "" : "0",
            };
            var OrderProductList = GetOrderProductList(OrderID);
            List<GuatemalaEInvoice.Detallesitem> guatemalaEInvoiceProductList = new();
            GuatemalaEInvoice.Detallesitem guatemalaEInvoiceProductListItem;
            // Numbers lines only in the non-level-1 branch.
            int itemcodigo = 0;
            // SAT is read once before the loop, so every line and addenda in this invoice carries
            // the same Z value.
            PrintHelper.CheckConsecutivo(out string SAT);
            // add products to item
            foreach (var itemProduct in OrderProductList)
            {
                // Unit is appended directly after the quantity in the BNF_PRESIO text below.
                var inventory = GetInventoryByProductId(itemProduct.ProductId);
                var unit = inventory.Unit;
                // At level 1, D comes from the product's type and counter; otherwise D is the
                // line's position.
                if (fGBSetup.ProductItemLevel == 1)
                {
                    var belongProduct = GetBelongProduct(itemProduct.ProductId);
                    // If the regular lookup finds nothing, the third-party product table is tried
                    // before falling back to ProductTypeAutoIncrease.
                    if(belongProduct.IsNull())
                        belongProduct = GetBelongProduct3rdPartyProduct(itemProduct.ProductId);
                    // D joins ProductType, zero padding and the next counter value. ProductType
                    // "2" with AutoIncrease 4 gives "2"+"000"+"5" = 20005; AutoIncrease 14 gives
                    // "2"+"00"+"15" = 20015. T is "B" for TaxType 1, else "S". X keeps at most the
                    // first 12 characters of the PLU, and a null PLU stays null.
                    guatemalaEInvoiceProductListItem = new GuatemalaEInvoice.Detallesitem
                    {
                        D = belongProduct is null ? ItemsAsyncDLL.ProductTypeAutoIncrease() + 1 : int.Parse(belongProduct.ProductType + ((belongProduct.AutoIncrease + 1) < 10 ? "000" : "00") + (belongProduct.AutoIncrease + 1)),
                        R = Convert.ToDecimal(itemProduct.Quantity),
                        T = inventory.TaxType == 1 ? "B" : "S",
                        U = "UND",
                        V = itemProduct.InputPrice,
                        W = itemProduct.ProductName,
                        X= itemProduct.ProductPluCode?.Length > 12 ? itemProduct.ProductPluCode.Substring(0, 12) : itemProduct.ProductPluCode,
                        Z = SAT,
                        AA = new GuatemalaEInvoice.Datodocumentoobservacionitem[]
                        {
                            new GuatemalaEInvoice.Datodocumentoobservacionitem
                            {
                                // For quantity 2, unit "kg", price 10.5 and discount 1, B reads
                                // "Cantidad : 2kg   Precio Bruto : 10.50 Descuento : 1.00".
                                A = "BNF_PRESIO",
                                B = "Cantidad : "+ itemProduct.Quantity + unit+ "   " + "Precio Bruto : "+itemProduct.InputPrice.ToString("0.00") + " " + $"Descuento : " + itemProduct.ItemDiscount.ToString("0.00")
                            }
                        }
                    };
                    if (isTicket)
                        guatemalaEInvoiceProductListItem.DatosAdenda = new GuatemalaEInvoice.Datosadendaitem[]
                        {
                            new GuatemalaEInvoice.Datosadendaitem
                            {
                                // S keeps the first and last two characters of the name, so
                                // "Maria" becomes "Ma****ia". Names shorter than two characters
                                // make Substring throw ArgumentOutOfRangeException.
                                G = "Recibo",
                                S = doorder.UpdatePersonnelName.Substring(0, 2)+"****"+ doorder.UpdatePersonnelName.Substring(doorder.UpdatePersonnelName.Length-2,2),
                                Z = SAT
                            }
                        };
                    guatemalaEInvoiceProductList.Add(guatemalaEInvoiceProductListItem);
                }
                else
                {
                    // Incremented before use, so the first line gets D = 1, the second 2, and so
                    // on.
                    itemcodigo++;
                    guatemalaEInvoiceProductListItem = new GuatemalaEInvoice.Detallesitem
                    {
                        D = itemcodigo,
                        R = Convert.ToDecimal(itemProduct.Quantity),
                        T = inventory.TaxType == 1 ? "B" : "S",
                        U = "UND",
                        V = itemProduct.InputPrice,
                        W = itemProduct.ProductName,
                        X = itemProduct.ProductPluCode?.Length > 12 ? itemProduct.ProductPluCode.Substring(0, 12) : itemProduct.ProductPluCode,
                        Z = SAT,
                        AA = new GuatemalaEInvoice.Datodocumentoobservacionitem[]
                        {
                            new GuatemalaEInvoice.Datodocumentoobservacionitem
                            {
                                A = "BNF_PRESIO",
                                B = "Cantidad : "+ itemProduct.Quantity + unit+ "   " + "Precio Bruto : "+itemProduct.InputPrice.ToString("0.00") + " " + $"Descuento : " + itemProduct.ItemDiscount.ToString("0.00")
                            }
                        }
                    };
                    if (isTicket)
                        guatemalaEInvoiceProductListItem.DatosAdenda = new GuatemalaEInvoice.Datosadendaitem[]
                        {
                            new GuatemalaEInvoice.Datosadendaitem
                            {
                                // Same masked-name addenda as in the level-1 branch.
                                G = "Recibo",
                                S = doorder.UpdatePersonnelName.Substring(0, 2)+"****"+ doorder.UpdatePersonnelName.Substring(doorder.UpdatePersonnelName.Length-2,2),
                                Z = SAT
                            }
                        };
                    guatemalaEInvoiceProductList.Add(guatemalaEInvoiceProductListItem);
                }
            }
            // The header and all detail lines go into one document; an empty order still produces
            // an invoice with no lines.
            GuatemalaEInvoice guatemalaEInvoice = new GuatemalaEInvoice(
                guatemalaEInvoiceEncabezadoC, 
                guatemalaEInvoiceProductList.ToArray()
                );
            GuatemalaEInvoice.GuatemalaEInvoiceKeyRespone result;
            // The key step must run first: its Codigo, Llave and NoGenerado are the arguments of
            // the send call below.
            result = await guatemalaEInvoice.GenerarConKEYDISPOSITIVOAsync();
            // Set from the inserted row's identity and used as the PDF file name, e.g. ID 57
            // prints "Report/TicketsReportV2/57.pdf".
            long ID = 0;

            GuatemalaEInvoice.GuatemalaEInvoiceRespone result2;
            // The returned response is what gets stored, logged and finally returned to the
            // caller.
            result2 = await guatemalaEInvoice.EnviarDocumentoElectonicoPorInternetAsync(result.Codigo, result.Llave, result.NoGenerado);
            // The insert and the printing decisions run inside the scope opened by Begin.
            using (DORVOLIOBase.IFreeSql.Begin())
            {
                // DocumentId comes from the key step's NoGenerado, the other fields from the send
                // response. ExecuteIdentity returns the new row ID.
                ID = DORVOLIOBase.IFreeSql.Insert(new doctaxwithholdingV2
                {
                    ID = 0,
                    TransactionId = result2.TransactionId,
                    OrgId = doorder.OrgId,
                    DocumentId = result.NoGenerado.ToString(),
                    DocumentGuid = result2.DocumentGuid,
                    ElectronicSignature = result2.ElectronicSignature,
                    PDFFileBase64 = result2.PDFFileBase64,
                    XMLFileBase64 = result2.XMLFileBase64,
                    GrantorTaxNumber = result2.GrantorTaxNumber,
                    AuthorizationDatetime = result2.AuthorizationDatetime,
                    IsSignedXML = result2.IsSignedXML,
                    RetailerInvoiceId = result2.RetailerInvoiceId,
                    AuthorizeId = result2.AuthorizeId,
                    CreateTime = DateTime.Now,
                    CreatePersonnelID = doorder.UpdatePersonnelId,
                    CreatePersonnelName = doorder.UpdatePersonnelName
                }).ExecuteIdentity();

                // "Show" skips printing when a printer is found; an
                // empty name falls through to tablet printing or the default printer.
                if (pcNameAndUid != "No change")
                {
                    // When GetPrinter finds no printer, every branch but the last is skipped, so
                    // even "Show" prints on the default (null) printer. Print_Direct results are
                    // discarded, not awaited.
                    bool hasPrinter = PrintHelper.GetPrinter(null, TicketsReportV2.ReportPrefix + "/", pcNameAndUid) is not null;
                    if (hasPrinter && pcNameAndUid == "Show")
                    { }
                    else if (hasPrinter && pcNameAndUid != "")
                        _ = PrintHelper.Print_Direct("Report/TicketsReportV2/" + ID + ".pdf", pcNameAndUid, TicketsReportV2.ReportPrefix);
                    else if (hasPrinter && DORVOLIOBase.IFreeSql.Select<posdevice>().Any(a => a.TabletsId == GetBelongTablets(GetBelongKitchen(OrderID)).ID))
                        _ = PrintHelper.Print_Direct("Report/TicketsReportV2/" + ID + ".pdf", "<PrintInTablet>" + GetBelongTablets(GetBelongKitchen(OrderID)).ID, TicketsReportV2.ReportPrefix);
                    else
                        _ = PrintHelper.Print_Direct("Report/TicketsReportV2/" + ID + ".pdf", null, TicketsReportV2.ReportPrefix);
                }
            }
            // The log update runs in a separate scope after the record and printing are done.
            using (DORVOLIOBase.IFreeSql.Begin())
            {
                // The lock serializes this read-append-write, so concurrent invoices in this
                // process do not overwrite each other's log entries.
                lock (_lock)
                {
                    // Takes the first sysorgdata row whose ReservedField1 equals the order's
                    // OrgId; its UniText holds the log array.
                    sysorgdata guatemalaEInvoiceLog = DORVOLIOBase.IFreeSql.Select<sysorgdata>().Where(a => a.UniName == a.UniName && a.ReservedField1 == doorder.OrgId).First();

                    // A null or empty UniText starts a new array, so the first invoice yields a
                    // one-element log.
                    var json = Newtonsoft.Json.Linq.JArray.Parse(guatemalaEInvoiceLog.UniText.IsNull() ? "[]" : guatemalaEInvoiceLog.UniText);
                    json.Add(Newtonsoft.Json.Linq.JToken.FromObject(result2));
                    // The whole array is rewritten, growing by one response per invoice, on rows
                    // matching the found UniName and the OrgId.
                    DORVOLIOBase.IFreeSql.Update<sysorgdata>()
                        .Set(a => a.UniText == Newtonsoft.Json.Linq.JArray.FromObject(json).ToString() )
                        .Where(a => a.UniName == guatemalaEInvoiceLog.UniName && a.ReservedField1 == doorder.OrgId)
                        .ExecuteAffrows();
                }
            }
            // Only the send response is returned; the key response stays internal.
            return result2;
        }
    }
}
