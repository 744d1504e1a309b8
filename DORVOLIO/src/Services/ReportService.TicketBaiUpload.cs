/*
 * Builds a TicketBAI invoice request for one order, uploads it and records the outcome on both the
 * order and an E_Invoice row. It first uses the order's EInvoiceUUID and any "Retorno" rows to
 * decide whether another upload is allowed. Next it turns the customer and the order lines into a
 * FacturasAlta, choosing a simplified or a normal invoice. It saves an E_Invoice row before
 * calling FacturaAlta, so every later success or error update can target that row by ID. Each
 * failure path returns a FacturasRespone with ErrorCode 1 instead of throwing.
 */
using DORVOLIO.Enums;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.TicketBAI;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static DORVOLIO.TicketBAI.FacturasAlta;

namespace DORVOLIO.Services
{
	public partial class ReportService : ServiceCollectionExtension.ITransientDependency
	{
		#region 电子发票

		public async Task<FacturasRespone> 电子发票上传(int OrderID, string taxNumber)
		{
			try
			{
				// Uses _state.fsql unless 多点数据选定 is set, in which case it opens that connection
				// instead; every query below runs on this same fsql.
				var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null, false);

				// A null or "0" EInvoiceUUID means no successful upload has been recorded, so the
				// checks below are skipped.
				var orders = fsql.Select<OrdersLite>().Where(a => a.OrderID == OrderID).First(a => a.EInvoiceUUID);
				if (orders != "0" && orders != null)
				{
					var eInvoices = fsql.Select<E_Invoice>().OrderByDescending(a => a.ID).Where(a => a.OrderID == OrderID && a.CustomerName == "Retorno").Count();
					// Re-upload is allowed only when exactly one "Retorno" invoice row exists for
					// the order and it is the newest; otherwise it stops here.
					if (eInvoices != 1 || fsql.Select<E_Invoice>().Where(a => a.OrderID == OrderID).OrderByDescending(a => a.ID).First(a => a.CustomerName) != "Retorno")
					{
						_log.sale(OrderID, $"{pcNameAndUid} 电子发票已存在,不需要再次同步", 9999, SysLog类型.接口log, "导出TicketBAI");
						return new FacturasRespone() { ErrorCode = 1, Error = "电子发票已存在,不需要再次同步" };
					}
					else
					{
						_log.sale(OrderID, $"{pcNameAndUid} 电子发票编辑后,再次上传", 9999, SysLog类型.接口log, "导出TicketBAI");
					}
				}

				E_Invoice e_Invoice = new E_Invoice() { OrderID = OrderID };


				// CustomerID falls back to 1 when it is null, and TaxType falls back to 2.
				// IsExtranjero is true whenever Country has text. First() throws when the order
				// does not exist, which the outer catch handles.
				var d4 = fsql.Select<OrdersLite>().Where(a => a.OrderID == OrderID).Include(a => a.Customers).Take(1).ToList(a => new Destinatario()
				{
					CustomerID = a.CustomerID ?? 1,
					nombre = a.Customers.CompanyName,
					nif = a.Customers.TaxNumber,
					domicilio = a.Customers.Address,
					codigo_postal = a.Customers.PostalCode,
					localidad = a.Customers.City,
					provincia = string.IsNullOrWhiteSpace(a.Customers.Country) ? a.Customers.Region : a.Customers.Country,
					re = a.AttachTax != null && a.AttachTax != 0 ? 1 : 0,
					detalles_con_iva = 1,
					TaxType = a.TaxType == null ? 2 : Convert.ToInt32(a.TaxType),
					CustomerType = Convert.ToInt32(a.Customers.CustomerType),
					IsExtranjero = !string.IsNullOrWhiteSpace(a.Customers.Country)
				}).First();

				// CustomerType codes 3, 10, 11 and 12 pick a specific foreign document type, and
				// any other value gets IDOtro.
				switch (d4.CustomerType)
				{
					case 3:
						d4.enumTipoDocumentoExtranjero = Tipo_documento_extranjero.NIF_IVA;
						break;
					case 10:
						d4.enumTipoDocumentoExtranjero = Tipo_documento_extranjero.PAS;
						break;
					case 11:
						d4.enumTipoDocumentoExtranjero = Tipo_documento_extranjero.CI;
						break;
					case 12:
						d4.enumTipoDocumentoExtranjero = Tipo_documento_extranjero.Otro;
						break;
					default:
						d4.enumTipoDocumentoExtranjero = Tipo_documento_extranjero.IDOtro;
						break;
				}

				// For foreign customers the tax number is sent as documento_extranjero, and nif is
				// cleared so the customer is not identified by both.
				if (d4.IsExtranjero)
				{
					d4.documento_extranjero = d4.nif;
					d4.nif = null;
				}

				var isTaxFree = d4.TaxType == (int)计税方式_销售经营历程.内销税单用 || d4.TaxType == (int)计税方式_销售经营历程.免税 || d4.TaxType == (int)计税方式_销售经营历程.免税出口;
				// For these tax types re is forced to 1, whatever AttachTax gave.
				if (d4.TaxType == (int)计税方式_销售经营历程.国内销售发票 || d4.TaxType == (int)计税方式_销售经营历程.国内销售发票 || d4.TaxType == (int)计税方式_销售经营历程.出口 || d4.TaxType == (int)计税方式_销售经营历程.内销普票)
				{
					//发票类型
					d4.re = 1;
				}

				//↓详单
				if (d4.TaxType == (int)计税方式_销售经营历程.内销发票 || d4.TaxType == (int)计税方式_销售经营历程.国内销售发票 || d4.TaxType == (int)计税方式_销售经营历程.征收增值税订单)
				{
					// Only these three tax types send line prices with VAT included; every other
					// type overrides the initial 1 with 0.
					d4.detalles_con_iva = 1;
				}
				else
				{
					d4.detalles_con_iva = 0;
				}

				// Tax is scaled by 100, so a stored 0.21 is sent as iva_aplicado 21.
				var productdatas = fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID).ToList(a => new { a.Quantity, a.ProductName, a.UnitPrice, a.PriceBase, Discount = Convert.ToDecimal(a.Discount), DiscountedPrice = a.UnitPrice * Convert.ToDecimal(a.Discount) / 100, Tax = a.Tax * 100 });
				var res = new List<Detalle>();
				productdatas.ForEach(a =>
				{
					// descripcion joins quantity and name, so 2 of "Cafe" becomes "2xCafe". The
					// price sent is PriceBase, not UnitPrice.
					res.Add(new Detalle()
					{
						descripcion = a.Quantity + "x" + a.ProductName,
						cantidad = a.Quantity,
						descuento = a.Discount,
						precio = a.PriceBase,
						iva_aplicado = Convert.ToDecimal(a.Tax),
						enumExencion = 0,
					});
				});

				FacturasAlta bk = new FacturasAlta()
				{
					titular = GetTitular(taxNumber),
					factura = new FacturasAlta.Factura(),

					detalles = res
				};
				// A registered customer with neither nif nor a foreign document becomes a
				// simplified invoice when the setting allows it. Otherwise a registered customer
				// gets a normal invoice with destinatario attached. CustomerID 1, which includes a
				// null customer, always gets a simplified invoice with no destinatario.
				if (d4.CustomerID != 1 && _公共.appSetting.TicketBAIInvalidDataUseSimpleInvoice && string.IsNullOrWhiteSpace(d4.nif) && string.IsNullOrWhiteSpace(d4.documento_extranjero))
				{
					_log.sale(OrderID, $"{pcNameAndUid} TicketBAI客户税号不全自动转简易发票 ：nif {d4.nif}", 9999, SysLog类型.接口log, "导出TicketBAI");

					bk.factura.FacturaTipo = FacturaTipo.Sencilla;
					e_Invoice.IsTicket = true;
				}
				else if (d4.CustomerID != 1)
				{
					bk.factura.FacturaTipo = FacturaTipo.Normal;
					bk.destinatario = d4;
				}
				else
				{
					bk.factura.FacturaTipo = FacturaTipo.Sencilla;
					e_Invoice.IsTicket = true;
				}

				bk.factura.detalles_con_iva = d4.detalles_con_iva;
				e_Invoice.CustomerName = d4.nombre;
				e_Invoice.RequestTbai = bk;

				// The UUID is reset to "0" before uploading, so an attempt that ends without a
				// UUID still passes the check above on the next call.
				fsql.Update<OrdersLite>().Set(a => a.EInvoiceUUID, "0").Where(a => a.OrderID == OrderID).ExecuteAffrows();

				try
				{
					// The row is inserted first so that its identity can be used by the updates on
					// the success, error and exception paths.
					var id = fsql.Insert<E_Invoice>().AppendData(e_Invoice).ExecuteIdentity();
					e_Invoice.ID = (int)id;

					var jsonBody = JsonConvert.SerializeObject(bk, setting);
					var json = await FacturaAlta(jsonBody);
					//发票验证
					var result = JsonConvert.DeserializeObject<FacturasRespone>(json);
					// A null response leaves the saved row and the order's "0" UUID untouched.
					if (result == null)
					{
						return new FacturasRespone() { ErrorCode = 1, Error = "API return null" };
					}
					else if (result.factura == null)
					{
						// When no factura comes back, the API error is stored on the row and in
						// the order's EInvoiceNote.
						e_Invoice.ResponseTbai = result;
						e_Invoice.Error = result.Error;
						fsql.Update<E_Invoice>().SetSource(e_Invoice).ExecuteAffrows();
						fsql.Update<OrdersLite>().Set(a => a.EInvoiceNote, result.Error).Where(a => a.OrderID == OrderID).ExecuteAffrows();
						_log.sale(OrderID, $"{pcNameAndUid} 电子发票错误 ：{result.Error}", 9999, SysLog类型.接口log, "导出TicketBAI");
						return new FacturasRespone() { ErrorCode = 1, Error = result.Error };
					}
					else
					{
						e_Invoice.ResponseTbai = result;
						// Test-environment invoices get a prefix, so serie "A" from entorno
						// "Prueba" is stored as "Prueba-A".
						e_Invoice.serie = (result.factura.entorno == "Prueba" ? "Prueba-" : "") + result.factura.serie;
						e_Invoice.numero = result.factura.numero.ToString();
						e_Invoice.UUID = result.factura.tbai;
						e_Invoice.Url = result.factura.qr;

						e_Invoice.Error = result.Error;

						var t = fsql.Update<E_Invoice>().SetSource(e_Invoice).ExecuteAffrows();
					}

					fsql.Update<E_Invoice>().Set(a => a.ResponseTbai == result).Where(a => a.ID == id).ExecuteAffrows();
					// EInvoiceNumber is written as serie/numero, for example "Prueba-A/15".
					fsql.Update<OrdersLite>().Set(a => a.EInvoiceUUID, e_Invoice.UUID).Set(a => a.EInvoiceNumber, $"{e_Invoice.serie}/{e_Invoice.numero}").Set(a => a.EInvoiceNote, result.Error).Where(a => a.OrderID == OrderID).ExecuteAffrows();

					// The colored region applies to the console lines inside it and ends when it
					// is disposed.
					using (var region = DORVOLIO.ColoredTextRegion.Create(s => s.Orange().Bright()))
					{
						Ultis.Log("发票:");
						Ultis.Log($"     ID: {result.factura.numero} ");
						Ultis.Log($"     QR: {result.factura.qr} ");
						Ultis.Log($"     TBAI: {result.factura.tbai} ");
						Ultis.Log($"     数量: {result.detalles.Sum(a => a.cantidad)} ");
						Ultis.Log($"     税: {result.ivas.Sum(a => a.cuota_iva)} ");
						Ultis.Log($"     _base: {result.ivas.Sum(a => a._base)} ");
						Ultis.Log($"     tipo_iva: {result.ivas.Sum(a => a.tipo_iva)} ");
					}

					_log.sale(OrderID, $"{pcNameAndUid} 电子发票 ：{e_Invoice?.serie}/{e_Invoice?.numero}", 9999, SysLog类型.接口log, "导出TicketBAI");
					_log.sale(OrderID, $"    QR:{result.factura.qr}", 9999, SysLog类型.接口log, "导出TicketBAI");
					return result;
				}
				catch (Exception ex)
				{
					// The exception message is written to the saved row and to the order's
					// EInvoiceNote.
					fsql.Update<E_Invoice>().Set(a => a.Error == ex.Message).Where(a => a.ID == e_Invoice.ID).ExecuteAffrows();
					fsql.Update<OrdersLite>().Set(a => a.EInvoiceNote == ex.Message).Where(a => a.OrderID == OrderID).ExecuteAffrows();
					_log.sale(OrderID, $"{pcNameAndUid} 电子发票错误 ：{ex.Message}", 9999, SysLog类型.接口log, "导出TicketBAI");
					return new FacturasRespone() { ErrorCode = 1, Error = ex.Message };
				}
			}
			catch (Exception ex)
			{
				// Catches failures that happen before the upload step, such as a missing order or
				// customer.
				_log.sale(OrderID, $"{pcNameAndUid} 电子发票错误 ：{ex.Message}", 9999, SysLog类型.接口log, "导出TicketBAI");
				return new FacturasRespone() { ErrorCode = 1, Error = ex.Message };
			}
		}

		#endregion
	}
}
