/*
 * Builds a TicketBAI invoice request for one order, sends it through FacturaAlta and stores the
 * answer on both the E_Invoice row and the order. The method first checks whether the order
 * already carries an invoice UUID. It then builds the recipient from the order's customer and the
 * lines from its details, and picks a simplified or complete invoice. Before sending, it resets
 * the order's UUID to "0" and inserts the invoice row. Every failure path returns a
 * FacturasRespone with ErrorCode 1 instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DORVOLIO.Enums;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.TicketBAI;
using FreeSql;
using Newtonsoft.Json;

namespace DORVOLIO.Services;

public partial class ReportService : ServiceCollectionExtension.ITransientDependency
{
	public async Task<FacturasRespone?> 发票TicketBAI(int OrderID, string pcNameAndUid, string taxNumber)
	{
		try
		{
			// When 多点数据选定 is null the shared _state.fsql is used; otherwise a connection is
			// obtained from _connector with that value, and every later query and update runs on
			// it.
			IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null, false);
			// A null UUID or "0" means the order has no accepted invoice yet, so the
			// existing-invoice check below is skipped.
			string uuid = fsql.Select<OrdersLite>().Where(a => a.OrderID == OrderID).First(a => a.EInvoiceUUID);
			if (uuid != "0" && uuid != null)
			{
				// A re-upload is allowed only when exactly one invoice row for this order is named
				// "Retorno" and it is the newest; otherwise the existing invoice stands.
				bool edited = fsql.Select<E_Invoice>().OrderByDescending(a => a.ID).Where(a => a.OrderID == OrderID && a.CustomerName == "Retorno").Count() == 1L
					&& fsql.Select<E_Invoice>().Where(a => a.OrderID == OrderID).OrderByDescending(a => a.ID).First(a => a.CustomerName) == "Retorno";
				if (!edited)
				{
					_log.sale(OrderID, pcNameAndUid + " 电子发票已存在,不需要再次同步", 9999m, SysLog类型.EDIT, "导出TicketBAI");
					return new FacturasRespone
					{
						ErrorCode = 1,
						Error = "电子发票已存在,不需要再次同步"
					};
				}
				_log.sale(OrderID, pcNameAndUid + " 电子发票编辑后,再次上传", 9999m, SysLog类型.EDIT, "导出TicketBAI");
			}

			E_Invoice e_Invoice = new E_Invoice { OrderID = OrderID };
			FacturasAlta.Destinatario destinatario = fsql.Select<OrdersLite>()
				.Where(a => a.OrderID == OrderID)
				.Include(a => a.Customers)
				.Take(1)
				.ToList(a => new FacturasAlta.Destinatario
				{
					CustomerID = a.CustomerID ?? 1,
					nombre = a.Customers.CompanyName,
					nif = a.Customers.TaxNumber,
					domicilio = a.Customers.Address,
					codigo_postal = a.Customers.PostalCode,
					localidad = a.Customers.City,
					provincia = string.IsNullOrWhiteSpace(a.Customers.Country) ? a.Customers.Region : a.Customers.Country,
					re = a.AttachTax.HasValue && a.AttachTax.Value != 0m ? 1 : 0,
					detalles_con_iva = 1,
					TaxType = a.TaxType == null ? 2 : Convert.ToInt32(a.TaxType),
					CustomerType = Convert.ToInt32(a.Customers.CustomerType),
					IsExtranjero = !string.IsNullOrWhiteSpace(a.Customers.Country)
				})
				.First();

			// CustomerType codes 3, 10, 11 and 12 pick a specific foreign document kind; any other
			// code, including 0, falls back to NIF_IVA.
			destinatario.enumTipoDocumentoExtranjero = destinatario.CustomerType switch
			{
				3 => FacturasAlta.Tipo_documento_extranjero.Pasaporte,
				10 => FacturasAlta.Tipo_documento_extranjero.Certificado_residencia,
				11 => FacturasAlta.Tipo_documento_extranjero.Otro_documento,
				12 => FacturasAlta.Tipo_documento_extranjero.Documento_oficial,
				_ => FacturasAlta.Tipo_documento_extranjero.NIF_IVA
			};
			// A non-empty Country marks the customer as foreign; the tax number then travels as
			// documento_extranjero and nif is cleared.
			if (destinatario.IsExtranjero)
			{
				destinatario.documento_extranjero = destinatario.nif;
				destinatario.nif = null;
			}

			// For these tax-free types every line is sent with tipo_iva 0, whatever rate the
			// detail row holds.
			bool isTaxFree = destinatario.TaxType == 计税方式_销售经营历程.免税.ToInt64()
				|| destinatario.TaxType == 计税方式_销售经营历程.欧盟内免税.ToInt64()
				|| destinatario.TaxType == 计税方式_销售经营历程.出口免税.ToInt64();
			if (destinatario.TaxType == 计税方式_销售经营历程.含税附加税.ToInt64()
				|| destinatario.TaxType == 计税方式_销售经营历程.含税附加税.ToInt64()
				|| destinatario.TaxType == 计税方式_销售经营历程.附加税.ToInt64()
				|| destinatario.TaxType == 计税方式_销售经营历程.附加税免税.ToInt64())
			{
				// These tax types force the surcharge flag on; for other types re keeps the value
				// derived from AttachTax in the projection.
				destinatario.re = 1;
			}
			// This overrides the projection's default of 1, so only the listed tax types send
			// prices with VAT included.
			if (destinatario.TaxType == 计税方式_销售经营历程.含税.ToInt64()
				|| destinatario.TaxType == 计税方式_销售经营历程.含税附加税.ToInt64()
				|| destinatario.TaxType == 计税方式_销售经营历程.含税其他.ToInt64())
			{
				destinatario.detalles_con_iva = 1;
			}
			else
			{
				destinatario.detalles_con_iva = 0;
			}

			// Discount is a percentage turned into an amount per unit. For example, UnitPrice 20
			// with Discount 10 gives 2. Tax is stored as a fraction, so 0.21 becomes 21.
			var items = fsql.Select<OrderDetailsLite>()
				.Where(a => a.OrderID == OrderID)
				.ToList(a => new
				{
					a.Quantity,
					a.ProductName,
					a.UnitPrice,
					a.PriceBase,
					Discount = Convert.ToDecimal(a.Discount),
					DiscountedPrice = a.UnitPrice * Convert.ToDecimal(a.Discount) / 100m,
					Tax = a.Tax * 100f
				});
			List<FacturasAlta.Detalle> detalles = new List<FacturasAlta.Detalle>();
			items.ForEach(item => detalles.Add(new FacturasAlta.Detalle
			{
				descripcion = item.ProductName,
				cantidad = item.Quantity,
				importe_unitario = item.UnitPrice,
				descuento = item.DiscountedPrice,
				tipo_iva = isTaxFree ? 0m : (decimal)item.Tax
			}));

			// GetTitular(taxNumber) supplies the issuing business for the request.
			FacturasAlta facturasAlta = new FacturasAlta
			{
				titular = GetTitular(taxNumber),
				factura = new FacturasAlta.Factura(),
				detalles = detalles
			};
			// Foreign customers reach this test with nif cleared, so their foreign document counts
			// as the tax number here.
			if (destinatario.CustomerID != 1 && _公共.appSetting.TicketBAIInvalidDataUseSimpleInvoice && string.IsNullOrWhiteSpace(destinatario.nif) && string.IsNullOrWhiteSpace(destinatario.documento_extranjero))
			{
				// With the setting on, a customer other than ID 1 who has no identifier at all
				// gets a simplified invoice with no recipient block. With the setting off, the
				// same customer still gets a complete invoice.
				_log.sale(OrderID, pcNameAndUid + " TicketBAI客户税号不全自动转简易发票 ：nif " + destinatario.nif, 9999m, SysLog类型.EDIT, "导出TicketBAI");
				facturasAlta.factura.FacturaTipo = FacturasAlta.FacturaTipo.Simplificada;
				e_Invoice.IsTicket = true;
			}
			else if (destinatario.CustomerID != 1)
			{
				facturasAlta.factura.FacturaTipo = FacturasAlta.FacturaTipo.Completa;
				facturasAlta.destinatario = destinatario;
			}
			else
			{
				// Customer ID 1, which is also the fallback when the order has no customer, always
				// gets a simplified invoice.
				facturasAlta.factura.FacturaTipo = FacturasAlta.FacturaTipo.Simplificada;
				e_Invoice.IsTicket = true;
			}
			facturasAlta.factura.detalles_con_iva = destinatario.detalles_con_iva;
			e_Invoice.CustomerName = destinatario.nombre;
			e_Invoice.RequestTbai = facturasAlta;
			// The UUID is reset before sending, so a failed submission leaves "0" behind. A later
			// call then passes the existing-invoice check and can retry.
			fsql.Update<OrdersLite>().Set(a => a.EInvoiceUUID, "0").Where(a => a.OrderID == OrderID).ExecuteAffrows();

			try
			{
				// The identity is kept so later updates, and the error update in the catch block,
				// target this row.
				long id = fsql.Insert<E_Invoice>().AppendData(e_Invoice).ExecuteIdentity();
				e_Invoice.ID = (int)id;
				string json = JsonConvert.SerializeObject(facturasAlta, setting);
				string text = await FacturaAlta(json);
				FacturasRespone res = JsonConvert.DeserializeObject<FacturasRespone>(text);
				// A response that does not deserialize leaves the invoice row holding only the
				// request, and the order note unchanged.
				if (res == null)
				{
					return new FacturasRespone
					{
						ErrorCode = 1,
						Error = "API return null"
					};
				}
				e_Invoice.ResponseTbai = res;
				// A response without factura is a rejection. Its error text is saved on the
				// invoice row and as the order note.
				if (res.factura == null)
				{
					e_Invoice.Error = res.Error;
					fsql.Update<E_Invoice>().SetSource(e_Invoice).ExecuteAffrows();
					fsql.Update<OrdersLite>().Set(a => a.EInvoiceNote, res.Error).Where(a => a.OrderID == OrderID).ExecuteAffrows();
					_log.sale(OrderID, pcNameAndUid + " 电子发票错误 ：" + res.Error, 9999m, SysLog类型.EDIT, "导出TicketBAI");
					return new FacturasRespone
					{
						ErrorCode = 1,
						Error = res.Error
					};
				}
				// Test-environment invoices are prefixed. For example, entorno "Prueba" with serie
				// "A" is stored as "Prueba-A".
				e_Invoice.serie = (res.factura.entorno == "Prueba" ? "Prueba-" : "") + res.factura.serie;
				e_Invoice.numero = res.factura.numero.ToString();
				e_Invoice.UUID = res.factura.tbai;
				e_Invoice.Url = res.factura.qr;
				e_Invoice.Error = res.Error;
				fsql.Update<E_Invoice>().SetSource(e_Invoice).ExecuteAffrows();
				fsql.Update<E_Invoice>().Set(a => a.ResponseTbai == res).Where(a => a.ID == id).ExecuteAffrows();
				// The order gets the tbai code as its UUID and "serie/numero" as its invoice
				// number, for example "Prueba-A/15". A non-empty UUID blocks resubmission later
				// unless the order qualifies as edited.
				fsql.Update<OrdersLite>()
					.Set(a => a.EInvoiceUUID, e_Invoice.UUID)
					.Set(a => a.EInvoiceNumber, e_Invoice.serie + "/" + e_Invoice.numero)
					.Set(a => a.EInvoiceNote, res.Error)
					.Where(a => a.OrderID == OrderID)
					.ExecuteAffrows();
				// Prints a console summary of the accepted invoice, with quantities and tax totals
				// summed over the returned lines.
				using (ColoredTextRegion.Create(s => s.Orange().Bright()))
				{
					Ultis.Log("发票:");
					Ultis.Log("     ID: " + res.factura.numero + " ");
					Ultis.Log("     QR: " + res.factura.qr + " ");
					Ultis.Log("     TBAI: " + res.factura.tbai + " ");
					Ultis.Log($"     数量: {res.detalles.Sum(a => a.cantidad)} ");
					Ultis.Log($"     税: {res.ivas.Sum(a => a.cuota_iva)} ");
					Ultis.Log($"     _base: {res.ivas.Sum(a => a._base)} ");
					Ultis.Log($"     tipo_iva: {res.ivas.Sum(a => a.tipo_iva)} ");
				}
				_log.sale(OrderID, pcNameAndUid + " 电子发票 ：" + e_Invoice?.serie + "/" + e_Invoice?.numero, 9999m, SysLog类型.EDIT, "导出TicketBAI");
				_log.sale(OrderID, "    QR:" + res.factura.qr, 9999m, SysLog类型.EDIT, "导出TicketBAI");
				return res;
			}
			catch (global::System.Exception ex)
			{
				// Failures after the insert record the exception message on the invoice row and in
				// the order note.
				fsql.Update<E_Invoice>().Set(a => a.Error == ex.Message).Where(a => a.ID == e_Invoice.ID).ExecuteAffrows();
				fsql.Update<OrdersLite>().Set(a => a.EInvoiceNote == ex.Message).Where(a => a.OrderID == OrderID).ExecuteAffrows();
				_log.sale(OrderID, pcNameAndUid + " 电子发票错误 ：" + ex.Message, 9999m, SysLog类型.EDIT, "导出TicketBAI");
				return new FacturasRespone
				{
					ErrorCode = 1,
					Error = ex.Message
				};
			}
		}
		catch (global::System.Exception ex2)
		{
			// Failures before the inner block, such as query errors while building the request,
			// are only logged. Nothing is written to the invoice tables.
			_log.sale(OrderID, pcNameAndUid + " 电子发票错误 ：" + ex2.Message, 9999m, SysLog类型.EDIT, "导出TicketBAI");
			FacturasRespone result = new FacturasRespone
			{
				ErrorCode = 1,
				Error = ex2.Message
			};
			return result;
		}
	}
}
