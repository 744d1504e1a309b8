/*
 * Checks whether an order's TicketBAI invoice exists and cancels it. Both methods load the order's
 * stored TicketBAI record with 查询TicketBAI_不含退单 and go on only when its ErrorCode is 0. They then
 * build a request from GetTitular(taxNumber) and the stored series, number and date. The request
 * is serialized twice: the setting form is sent through the string overloads VerificarFactura or
 * FacturaAnulacion, and the setting2 form is only logged. Exceptions in the try blocks come back
 * as ErrorCodigo 1 rather than propagating. Only an accepted cancellation writes an E_Invoice row
 * and a success sale log.
 */
using System;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using FreeSql;
using FreeSql.DataAnnotations;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;


namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Returns the service's existence-check response for the order's invoice, or a locally
        /// built failure with ErrorCodigo 1.
        /// </summary>
        public async Task<TicketBAI.FacturaExistRespone> VerificarFactura(int OrderID, string taxNumber)
        {
            try
            {
                var resul2 = 查询TicketBAI_不含退单(OrderID);
                if (resul2?.ResponseTbai?.ErrorCode == 0)
                {
                    // Stripping "Prueba-" turns a stored series "Prueba-A" into "A"; a null serie
                    // makes Replace throw, and the catch returns that message.
                    var data = new TicketBAI.FacturaExist
                    {
                        titular = this.GetTitular(taxNumber),
                        factura = new TicketBAI.FacturasAlta.FacturaInfo
                        {
                            serie = resul2.serie.Replace("Prueba-", ""),
                            numero = resul2.numero,
                            fecha = resul2.ResponseTbai.factura.fecha
                        }
                    };
                    var body01 = JsonConvert.SerializeObject(data, setting);
                    var body02 = JsonConvert.SerializeObject(data, setting2);
                    DORVOLIO.Ultis.Log(body02.Green());

                    // Sends the setting-serialized body; a reply that deserializes to null, such
                    // as a JSON "null", becomes the generic bilingual failure.
                    var data02 = await this.VerificarFactura(body01);
                    var resul = JsonConvert.DeserializeObject<TicketBAI.FacturaExistRespone>(data02);
                    if (resul == null)
                    {
                        return new TicketBAI.FacturaExistRespone
                        {
                            ErrorCodigo = 1,
                            ErrorDescripcion = "La operación falló, verifique la información. 操作失败,请检查."
                        };
                    }
                    var log1 = JsonConvert.SerializeObject(resul, Formatting.Indented);
                    DORVOLIO.Ultis.Log(log1.Orange());
                    return resul;
                }
            }
            catch (Exception ex)
            {
                return new TicketBAI.FacturaExistRespone
                {
                    ErrorCodigo = 1,
                    ErrorDescripcion = ex.Message,
                };
            }
            // Reached when no record is found or its ErrorCode is not 0, so no request is sent.
            return new TicketBAI.FacturaExistRespone
            {
                ErrorCodigo = 1,
                ErrorDescripcion = "null",
            };
        }

        /// <summary>
        /// Cancels the order's invoice with the service and, on success, records the cancellation
        /// locally; pcNameAndUid prefixes every sale log entry.
        /// </summary>
        public async Task<TicketBAI.FormatoRetornoRespone> 撤销电子发票(int OrderID, string taxNumber, string pcNameAndUid)
        {
            try
            {
                var resul2 = 查询TicketBAI_不含退单(OrderID);
                if (resul2?.ResponseTbai?.ErrorCode == 0)
                {
                    var data = new TicketBAI.FormatoRetorno
                    {
                        titular = this.GetTitular(taxNumber),
                        factura = new TicketBAI.FacturasAlta.FacturaInfo
                        {
                            serie = resul2.serie.Replace("Prueba-", ""),
                            numero = resul2.numero,
                            fecha = resul2.ResponseTbai.factura.fecha
                        }
                    };
                    var body01 = JsonConvert.SerializeObject(data, setting);
                    var body02 = JsonConvert.SerializeObject(data, setting2);
                    DORVOLIO.Ultis.Log(body02.Green());

                    var data02 = await this.FacturaAnulacion(body01);
                    var resul = JsonConvert.DeserializeObject<TicketBAI.FormatoRetornoRespone>(data02);
                    if (resul == null)
                    {
                        return new TicketBAI.FormatoRetornoRespone
                        {
                            ErrorCodigo = 1,
                            ErrorDescripcion = "La operación falló, verifique la información. 操作失败,请检查."
                        };
                    }
                    // A rejection is logged against the order and returned unchanged, so no
                    // E_Invoice row is written for it.
                    if (resul.ErrorCodigo != 0)
                    {
                        this._log.sale(OrderID, $"{pcNameAndUid} 电子发票退单错误: {resul.ErrorDescripcion}", 9999m, SysLog类型.票务, "删除发票TicketBAI");
                        return resul;
                    }
                    var log1 = JsonConvert.SerializeObject(resul, Formatting.Indented);
                    // Stores the cancellation as an E_Invoice with CustomerName "Retorno" and the
                    // returned estado in Error; a null serie is saved as empty.
                    var E_Invoice = new E_Invoice
                    {
                        OrderID = OrderID,
                        CustomerName = "Retorno",
                        serie = resul.factura.serie ?? "",
                        numero = resul.factura.numero.ToString(),
                        Error = resul.factura.estado
                    };
                    // Uses _state.fsql when 多点数据选定 is null, otherwise the connection
                    // _connector.ib连接数据 returns for it.
                    var fsql = this.多点数据选定 == null ? _state.fsql : this._connector.ib连接数据(this.多点数据选定, this.多点数据选定);
                    long identity = fsql.Insert<E_Invoice>().AppendData(E_Invoice).ExecuteIdentity();

                    DORVOLIO.Ultis.Log(log1.Orange());

                    this._log.sale(OrderID, $"{pcNameAndUid} 电子发票退单成功: {resul.factura.serie}{resul.factura.numero} {resul.factura.estado}", 9999m, SysLog类型.票务, "删除发票TicketBAI");
                    return resul;
                }

            }
            catch (Exception ex)
            {
                // This also catches a failed insert, so a cancellation the service already
                // accepted is then reported to the caller as an error.
                this._log.sale(OrderID, $"{pcNameAndUid} 电子发票退单错误: {ex.Message}", 9999m, SysLog类型.票务, "删除发票TicketBAI");
                return new TicketBAI.FormatoRetornoRespone
                {
                    ErrorCodigo = 1,
                    ErrorDescripcion = ex.Message,
                };
            }
            // Reached when no successful stored record exists for the order; nothing is sent or
            // logged.
            return new TicketBAI.FormatoRetornoRespone
            {
                ErrorCodigo = 1,
                ErrorDescripcion = "null",
            };
        }
    }
}
