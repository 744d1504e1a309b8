/*
 * Builds a TicketBAI invoice request for one sales order and passes it to the invoice model's own
 * generation step. The order is loaded from the caller's tax-number database with filtered
 * commission lines, roll accounts, report counts and storno items. When the order has a customer
 * code, the recipient is read from a second database. Positive-rate commission lines are then
 * grouped into tax detail rows. The invoice number comes from the order's credit-note series
 * entry, and the date from the first report count's run date, or else the order's transaction
 * time.
 */
using DORVOLIO.API;
using DORVOLIO.Extensions.Helpers;
using DORVOLIO.Models;
using DORVOLIO.Models.Entities;
using DORVOLIO.Models.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        #region Nota de crédito
        /// <summary>
        /// Generar XML de la factura para Referencia en TicketBAI
        /// </summary>
        /// <exception cref="ArgumentException"></exception>
        public async Task<DORVOLIO.TicketBAI.FacturasRespone> generateInvoiceAsync(int OrderID, string taxNumber, string pcNameAndUid)
        {
            // The context stays open until the awaited call at the end of the method, because that
            // call receives the same context.
            using var fsql = factoryServices.GetDbContext(taxNumber);
            //party
            var salesOrder = await fsql.Select<NVSalesOrder>()
                .IncludeMany(f => f.W_LRep_High_Transaction_ItemCommission, m => m.Where(m => m.IsHighFloat == false))
                .IncludeMany(f => f.W_Lrep_Central_Roll_AllAccounts, m => m.Where(m => m.CentralRollPCUID == pcNameAndUid))
                .IncludeMany(f => f.W_Select_ReportCount, m => m.Where(m => m.IsNotAcceptOrder == false))
                .IncludeMany(f => f.W_LRep_Transaction_ItemsStornoAfterReport, m => m.Where(m => m.IsNotAcceptOrder == false))
                .FirstAsync(f => f.ID == OrderID);
            //destinatario
            DORVOLIO.TicketBAI.FacturasAlta.Destinatario destinatario = null;
            // Without a customer code, the recipient stays null and is passed as null both into
            // the invoice and into the final call, and the resend check below is skipped.
            if (string.IsNullOrEmpty(salesOrder.W_Debitor_Kons_Kdnr) == false)
            {

                // Customer master data is read from the database of the fixed constant tax number,
                // not the caller's.
                var Wrepkonskdnr = factoryServices.GetDbContext(Constant.TAXNUMBERASTORA);
                //kons
                var wrepkonskdnr = await Wrepkonskdnr.Select<W_Rep_Series_KundenKons>()
                    .IncludeMany(m => m.W_Lrep_Country, m => m.Where(m => m.Sprache == "DE"))
                    .Where(m => m.CodeNo == salesOrder.W_Debitor_Kons_Kdnr).FirstAsync();

                // This placeholder recipient is used when no customer row matches the code; it
                // sets CodigoPais but leaves CodPais unset.
                destinatario = new DORVOLIO.TicketBAI.FacturasAlta.Destinatario
                {
                    NIF = "",
                    Nombre = "CLIENTE GENÉRICO",
                    Direccion = "CLIENTE GENÉRICO",
                    CodPostal = "UNKNOWN",
                    Localidad = "UNKNOWN",
                    Pais = "UNKNOWN",
                    CodigoPais = "ES",
                };
                // The country comes from the first country row with language "DE"; with none, Pais
                // falls back to "ES" and CodPais stays null.
                if (wrepkonskdnr != null)
                {

                    destinatario = new DORVOLIO.TicketBAI.FacturasAlta.Destinatario
                    {
                        NIF = wrepkonskdnr.TaxNr_Ustidnr,
                        Nombre = wrepkonskdnr.Name,
                        Direccion = wrepkonskdnr.Address,
                        CodPostal = wrepkonskdnr.ZipCode,
                        Localidad = wrepkonskdnr.Village,
                        Pais = wrepkonskdnr.W_Lrep_Country.FirstOrDefault()?.Name ?? "ES",
                        CodPais = wrepkonskdnr.W_Lrep_Country.FirstOrDefault()?.CodeNo,
                        CodigoPais = "ES",
                    };
                }

                // Resending is refused when any TicketBAI record of the order was sent correctly
                // with status "Correcto" or "Aceptado con errores".
                if (salesOrder.W_ListTicketBAI.Any(o => (o.FactRespValiEstado == "Correcto" || o.FactRespValiEstado == "Aceptado con errores") && o.tipo == TicketBaiFilterType.EnviadoCorrectamente))
                {
                    throw new ArgumentException("Error al generar el XML a TicketBAI: Albarán ya enviado con éxito");
                }
            }
            // The credit-note series record supplies KonsNr, which forms the invoice number.
            var lastKons = await salesOrder.W_Rep_Series_Creditnote_KonsNr.ToOne();
            //fecha
            var detalleFecha = salesOrder.W_Select_ReportCount.FirstOrDefault()?.RunDate ?? salesOrder.TransactionDateTime;
            // The header defaults to type F2; for example, KonsNr 157 gives NumFactura "X157".
            DORVOLIO.TicketBAI.FacturasAlta facturas = new DORVOLIO.TicketBAI.FacturasAlta()
            {
                DetalleIVA = new List<DORVOLIO.TicketBAI.FacturasAlta.DetalleIVACls>(),
                CabeceraFactura = new DORVOLIO.TicketBAI.FacturasAlta.CabeceraFacturaCls() { NumFactura = $"X{lastKons.KonsNr}", FechaHoraFactura = detalleFecha, TipoFactura = TicketBAI.FacturasAlta.TipoFacturaEnum.F2 },
                Destinatario = destinatario,
                TipoImpuestos = 1
            };
            //para cada impuesto que nos encontremos
            ///Subagrupacion en funcion de esto
            var details = salesOrder.W_LRep_High_Transaction_ItemCommission.GroupBy(m => new { Id = m.W_Lrep_Article_Kdgrp.FirstOrDefault()?.ID ?? 1, m.officialTax, artgpID = m.W_Rep_ArticleBase.ArtGpID, m.W_Rep_ArticleBase.MWSTCode, m.ProductName, m.Rate, m.RateNetto, m.Number, pfId = m.W_Lrep_Article_Kdgrp.FirstOrDefault()?.W_Lrep_PreparationArea.ID ?? 1 }).ToList();

            // The lines are grouped twice. The first key includes Rate and the customer-group Id.
            // Lines with Rate 0 or less are then dropped, and the rest are regrouped without Rate
            // and Id. Lines with the same product, tax code, net rate, preparation area and Number
            // therefore merge into one row even at different prices. For example, Rates 5 and 7
            // give allRate 12. allTax sums TaxCalculator.TaxAmount per line, using the order's
            // Credit value.
            foreach (var item in details.Where(m => m.Key.Rate > 0).GroupBy(m => new { m.Key.officialTax, m.Key.artgpID, m.Key.ProductName, m.Key.MWSTCode, m.Key.RateNetto, m.Key.pfId, m.Key.Number }).Select(o => new
            {
                o.Key.officialTax,
                o.Key.artgpID,
                o.Key.ProductName,
                o.Key.MWSTCode,
                o.Key.RateNetto,
                o.Key.pfId,
                o.Key.Number,
                allRate = o.Sum(m => m.Sum(x => x.Rate)),
                allTax = o.Sum(m => m.Sum(x => TaxCalculator.TaxAmount(x.Rate, x.RateNetto, salesOrder.Credit)))
            }))
            {
                var currentDetalleIVACls = new DORVOLIO.TicketBAI.FacturasAlta.DetalleIVACls();

                // The Number value is stored as text in the codPais field.
                currentDetalleIVACls.codPais = item.Number.ToString();
                currentDetalleIVACls.PFId = item.pfId;
                currentDetalleIVACls.ArtGpId = item.artgpID;
                currentDetalleIVACls.codigoImpuesto = item.MWSTCode;
                currentDetalleIVACls.Descripcion = item.ProductName;
                // Quantity and detail count are fixed at 1, so each row carries its summed amount
                // as a single unit.
                currentDetalleIVACls.Cantidad = 1;

                //Número total de unidades
                currentDetalleIVACls.NumTotalDetalles = 1;
                // This branch applies only for tax numbers "11858" or "11562" with customer code
                // "95806", and when the mandant resolved from globalPc is not Dev. The whole gross
                // amount is then sent as price, with zero tax and zero rate.
                if ((taxNumber == "11858" || taxNumber == "11562") && salesOrder.W_Debitor_Kons_Kdnr == "95806" && (AcquirerMandates.Parse(await AcquirerMandates.Acquirermandante(this.globalPc)) != MandanteRK.Dev))
                {
                    currentDetalleIVACls.PrecioSinIva = item.allRate;
                    currentDetalleIVACls.Impuesto = 0;
                    currentDetalleIVACls.TipoNoExenta = TicketBAI.FacturasAlta.TipoNoExentaEnum.S1;
                    currentDetalleIVACls.TipoImpositivo = 0;
                    currentDetalleIVACls.CuotaImpuesto = 0;
                }
                else
                {
                    currentDetalleIVACls.Impuesto = item.allTax;
                    // The net price is gross minus tax: allRate 12.10 with allTax 2.10 gives
                    // PrecioSinIva 10.00.
                    currentDetalleIVACls.PrecioSinIva = item.allRate - item.allTax;
                    currentDetalleIVACls.TipoNoExenta = TicketBAI.FacturasAlta.TipoNoExentaEnum.S1;

                    // Code 0 maps to 0 percent and code 1 to 21 percent. Any other code is looked
                    // up synchronously in the rate table, and First throws if that code has no
                    // row.
                    currentDetalleIVACls.TipoImpositivo = item.MWSTCode switch
                    {
                        0 => 0.0M,
                        1 => 21.0M,
                        _ => fsql.Select<W_Lrep_MWSTCode_TaxRate_Rel>().Where(m => m.MWSTCode == item.MWSTCode).First().TaxRate,
                    };
                }

                facturas.DetalleIVA.Add(currentDetalleIVACls);
            }
            // No rows remain when the order has no commission lines with a Rate above 0.
            if (facturas.DetalleIVA.Count == 0)
            {
                // The fallback switches the type to FA and adds one zero-amount row at 21 percent
                // with tax code 1. Its preparation area comes from the first line's first customer
                // group, or defaults to 1.
                facturas.CabeceraFactura.TipoFactura = TicketBAI.FacturasAlta.TipoFacturaEnum.FA;
                facturas.DetalleIVA.Add(new DORVOLIO.TicketBAI.FacturasAlta.DetalleIVACls
                {
                    PFId = salesOrder.W_LRep_High_Transaction_ItemCommission.FirstOrDefault()?.W_Lrep_Article_Kdgrp.FirstOrDefault()?.W_Lrep_PreparationArea.ID ?? 1,
                    Cantidad = 1,
                    Descripcion = "Transaccion cero",
                    CuotaDescuento = 0,
                    CuotaImpuesto = 0,
                    DescuentoRecargoImporteTotal = 0,
                    DescuentoRecargoImporteTotalSpecified = true,
                    ImporteTotal = 0,
                    ImporteTotalSpecified = true,
                    PrecioSinIva = 0,
                    Impuesto = 0,
                    ImpuestoDefectoId = 0,
                    NumTotalDetalles = 1,
                    Recargo = 0,
                    TipoDescuento = null,
                    TipoGravamen = 0,
                    TipoImpositivo = 21,
                    codigoImpuesto = 1,
                    codigoPeriodo = "00",
                    codigoPeriodoSpecified = true
                }); ;
            }
            // The finished invoice, the open context, globalPc and the possibly null recipient are
            // handed on to the generation step.
            return await facturas.GenerateInvoiceAsync(fsql, this.globalPc, destinatario);
        }
        #endregion
    }
}
