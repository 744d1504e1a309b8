/*
 * Two private TicketBAI operations read an order's stored e-invoice record through
 * 查询TicketBAI_不含退单, build a request from the taxpayer data and the stored series, number and date,
 * and send it through VerificarFactura or FacturaAnulacion. Each request is serialized twice: with
 * setting for the call and with setting2 only for the green log line. FacturaRN重构 returns the
 * parsed existence-check reply as it is. FormatoRetorno重构 also stores a "Retorno" E_Invoice row
 * and writes a sale log, but only when the reply's ErrorCodigo is 0. Failures the methods detect,
 * including caught exceptions, come back as a response with ErrorCodigo 1 instead of being thrown.
 */
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using DORVOLIO.TicketBAI;
using static DORVOLIO.TicketBAI.FacturasAlta;
using Newtonsoft.Json;
using NLog;
using System;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Net.Http;
using System.Threading.Tasks;


namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        #region TicketBAI
        /// <summary>
        /// The check is sent only for a record whose stored TicketBAI response has ErrorCode 0.
        /// </summary>
        private async Task<FacturaExistRespone> FacturaRN重构(int OrderID, string taxNumber)
        {
            try
            {
                E_Invoice? info = 查询TicketBAI_不含退单(OrderID);
                // A missing record, a record without ResponseTbai, or a nonzero ErrorCode all skip
                // the remote call and fall through to the reply whose description is "null".
                if (info?.ResponseTbai != null)
                {
                    if (info?.ResponseTbai?.ErrorCode == 0)
                    {
                        // The "Prueba-" prefix is removed from the stored series, so a stored
                        // series "Prueba-A" is sent as "A".
                        FacturaExist faturaExist = new()
                        {
                            titular = GetTitular(taxNumber),
                            factura = new()
                            {
                                serie = info.serie.Replace("Prueba-", ""), //序号
                                numero = info.numero, //序列
                                fecha = info.ResponseTbai.factura.fecha, //日期 2025-02-27
                            }
                        };
                        // This serialization is the payload actually sent; the setting2 one below
                        // only feeds the log.
                        string jsonFatura = JsonConvert.SerializeObject(faturaExist, setting); //作为内部用的数据
                        string refundString = JsonConvert.SerializeObject(faturaExist, setting2); //作为外部返回显示用的数据
                        Ultis.Log(refundString.Green());
                        string result = await VerificarFactura(jsonFatura);
                        // A null deserialization result gets the generic failure message, while
                        // malformed JSON throws and reaches the catch, which returns the exception
                        // message.
                        var retRefund = JsonConvert.DeserializeObject<FacturaExistRespone>(result);
                        if (retRefund != null)
                        {
                            // The reply is re-serialized with indentation only for the orange log
                            // line.
                            refundString = JsonConvert.SerializeObject(retRefund, Formatting.Indented);
                            Ultis.Log(refundString.Orange());
                            return retRefund;
                        }
                        else
                        {
                            return new FacturaExistRespone() { ErrorCodigo = 1, ErrorDescripcion = "La operación falló, verifique la información. 操作失败,请检查." };
                        }
                    }
                }
                info = null;
                return new FacturaExistRespone() { ErrorCodigo = 1, ErrorDescripcion = "null" };
            }
            catch (Exception ex)
            {
                // This catch does not write a sale log, unlike the one in FormatoRetorno重构.
                return new FacturaExistRespone() { ErrorCodigo = 1, ErrorDescripcion = ex.Message };
            }
        }
        /// <summary>
        /// 删除发票
        /// </summary>
        /// <param name="OrderID"></param>
        /// <param name="taxNumber"></param>
        /// <returns></returns>
        private async Task<FormatoRetornoRespone> FormatoRetorno重构(int OrderID, string taxNumber, string pcNameAndUid)
        {
            // The lookup and request building match FacturaRN重构, but the call goes to
            // FacturaAnulacion; pcNameAndUid appears only in log messages.
            try
            {
                E_Invoice? info = 查询TicketBAI_不含退单(OrderID);
                if (info?.ResponseTbai != null)
                {
                    if (info?.ResponseTbai?.ErrorCode == 0)
                    {
                        FormatoRetorno formatoRetorno = new()
                        {
                            titular = GetTitular(taxNumber),
                            factura = new()
                            {
                                serie = info.serie.Replace("Prueba-", ""), //序号
                                numero = info.numero, //序列
                                fecha = info.ResponseTbai.factura.fecha, //日期 2025-02-27
                            }
                        };
                        string jsonFatura = JsonConvert.SerializeObject(formatoRetorno, setting);
                        string refundString = JsonConvert.SerializeObject(formatoRetorno, setting2);
                        Ultis.Log(refundString.Green());
                        string result = await FacturaAnulacion(jsonFatura);
                        FormatoRetornoRespone? retRefund = JsonConvert.DeserializeObject<FormatoRetornoRespone>(result);
                        if (retRefund != null)
                        {
                            // A nonzero ErrorCodigo from the service is returned unchanged, with
                            // no database row and no sale log.
                            if (retRefund.ErrorCodigo != 0)
                            {
                                return retRefund;
                            }
                            // In the stored row, serie falls back to an empty string when the
                            // reply has none, numero is kept as text, and the reply's estado goes
                            // into Error.
                            refundString = JsonConvert.SerializeObject(retRefund, Formatting.Indented);
                            //将退单记录写入主表
                            var retInfo = new E_Invoice
                            {
                                OrderID = OrderID,
                                serie = retRefund.factura.serie ?? "",
                                numero = retRefund.factura.numero.ToString()!,
                                CustomerName = "Retorno",
                                Error = retRefund.factura.estado //退单的错误标记,这里是差异化的微小地方
                            };
                            // The row goes to the default connection unless 多点数据选定 is set, in
                            // which case it goes to the connection returned by _connector.ib连接数据.
                            var fsqlAIO = _state.fsql;
                            if (多点数据选定 != null) 
                            {
                                fsqlAIO = _connector.ib连接数据(多点数据选定, 多点数据选定);
                            }
                            long effect0 = fsqlAIO.Insert<E_Invoice>().AppendData(retInfo).ExecuteIdentity();
                            Ultis.Log(refundString.Orange());
                            // The log text joins series and number with no separator, e.g. series
                            // "A" and number 12 give "A12".
                            _log.sale(OrderID, string.Format("{0} 电子发票退单成功: {1}{2} {3}", pcNameAndUid, retRefund.factura.serie, retRefund.factura.numero, retRefund.factura.estado), 9999, SysLog类型.修改, "删除发票TicketBAI");
                            return retRefund;
                        }
                        else
                        {
                            return new FormatoRetornoRespone() { ErrorCodigo = 1, ErrorDescripcion = "La operación falló, verifique la información. 操作失败,请检查." };
                        }
                    }
                }
                info = null;
                return new FormatoRetornoRespone() { ErrorCodigo = 1, ErrorDescripcion = "null" };
            }
            catch (Exception ex)
            {
                // Exceptions, including a failed insert after a successful cancellation, are
                // written to the sale log before the ErrorCodigo 1 reply is returned.
                _log.sale(OrderID, pcNameAndUid + " 电子发票退单错误: " + ex.Message, 9999, SysLog类型.修改, "删除发票TicketBAI");
                return new FormatoRetornoRespone() { ErrorCodigo = 1, ErrorDescripcion = ex.Message };
            }
        }
        #endregion
    }
}
