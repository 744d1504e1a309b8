/*
 * Issues an electronic credit note for a returned order through the Peru e-invoicing path and
 * records the outcome. The order and its customer are read into a PeruNotaDeCredito header, and
 * retail customer data is replaced with a generic client. Each order line becomes a
 * PeruInvoiceProduct. An E_Invoice row is stored before the header is sent with 发票退货单登记_Peru. The
 * response is then written onto that row and back onto the order's EInvoiceUUID, EInvoiceNumber
 * and EInvoiceNote columns. Failures never propagate: both catch blocks log through _log.sale and
 * return a PeruEInvoiceRespone with ErrorCodigo 1.
 */
using DORVOLIO.API;
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.TicketBAI.PeruModels;
using FreeSql;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// UUID decides which kind of document is being reversed: a leading "F" marks a factura,
        /// anything else a ticket. 整单退单 chooses between the cancel-and-reissue reason and the
        /// product-return reason.
        /// </summary>
        public async Task<PeruEInvoiceRespone> 小票销售退单_Peru(int OrderID,bool 整单退单,string UUID,string modificator_serie,string modificator_number)
        {
            //业务处理
            try
            {
                var key = GetDemoKey(_公共.appSetting.PeruEInvoiceCode);
                // Without a key the method returns before any database access, so the order row is
                // left untouched.
                if (key == null)
                {
                    return new PeruEInvoiceRespone()
                    {
                        ErrorCodigo = 1,
                        ErrorDescripcion = "El nombre de suscripción de la factura electrónica es incorrecto! 电子发票订阅名称不正确!"
                    };

                }

                // Every read and write below goes through op, so the reset, the E_Invoice row and
                // the write-back all hit the same database.
                var op = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

                //重新打印 前置退单 重新启用Key
                op.Update<OrdersLite>().Set(a => a.EInvoiceUUID, "0").Where(a => a.OrderID == OrderID)
                    .ExecuteAffrows();

                //订单用到的 e_invoice 实体
                var e_Invoice = new E_Invoice()
                {
                    OrderID = OrderID
                };

                //插入数据
                var headerPeru = op.Select<OrdersLite>()
                    .Where(a => a.OrderID == OrderID).Include(a=>a.Customers).Take(1)
                    .ToList(a => new PeruNotaDeCredito()
                    {
                        CustomerID = a.CustomerID ?? 1,
                        FacturaID = a.FacturaID,
                        total = -a.SubTotal,
                        客户类型 = a.CustomerID == 1 ? 客户类型.客户类别_普通散户 : 客户类型.客户类别_正式客户,//先把零售店用1
                        customer_document_number = string.IsNullOrWhiteSpace(a.Customers.TaxNumber) ? a.Customers.TaxNumber2 : a.Customers.TaxNumber,
                        customer_name = a.Customers.CompanyName,
                        customer_address = string.Format("{0} ,{1},{2},{3},", new object[] { a.Customers.Address, a.Customers.PostalCode, a.Customers.City, a.Customers.Region }),
                        customer_phone = a.Customers.Phone,
                        customer_email = a.Customers.email,
                        TaxType = a.TaxType == null ? 2 : Convert.ToInt32(a.TaxType),
                        OrderDate = a.RequiredDate
                    }).First();
                // The date sent is the order's RequiredDate (mapped into OrderDate above),
                // formatted as text.
                headerPeru.date = headerPeru.OrderDate.ToString("yyyy-MM-dd HH:mm:ss");
                headerPeru.单据类型 = InvoiceType.InvoiceType_退货票;
                headerPeru.warehouse_id = 1;
                // A null UUID throws here and ends in the outer catch, after EInvoiceUUID has
                // already been set to "0".
                headerPeru.退单类型 = UUID.StartsWith("F")?  InvoiceType.InvoiceType_发票: InvoiceType.InvoiceType_小票;
                headerPeru.退单原因 = 整单退单? ModificatorType.ModificatorType_已创建发票要取消另创建一张: ModificatorType.ModificatorType_商品退货;
                headerPeru.modificator_serie = modificator_serie ;
                // The number is passed to TrimStart together with the serie and a hyphen.
                headerPeru.modificator_number = modificator_number.TrimStart(modificator_serie + "-");

                headerPeru.invoice_operation = "0101";  //发票류型，참조코드표 :  （销售业务）
                headerPeru.currencys= Moneda.Moneda_julio;//币种	币种类型← 0- PEN 解类型_币种
                headerPeru.currency_symbol = "S/";  
                headerPeru.Canals = Canals.Canals_software_agil;
                headerPeru.payment_method = "cash";
                headerPeru.payment_condition = "cash";


                //小于金额使用 默认客户
                //重置客户
                if(headerPeru.CustomerID==1     
 )
                {
                    // total holds the negated SubTotal, so a SubTotal of -750 gives 750 and is
                    // rejected, while -500 gives 500 and continues. On rejection EInvoiceUUID is
                    // cleared to null, not "0".
                    if (headerPeru.total > 700)
                    {
                        //重新启用Key
                        op.Update<OrdersLite>().Set(a => a.EInvoiceUUID, (string)null).Where(a => a.OrderID == OrderID)
                            .ExecuteAffrows();

                        return new PeruEInvoiceRespone()
                        {
                            ErrorCodigo = 1,
                            ErrorDescripcion = "Total mas 700 debe especificar cliente (número de impuesto, dirección ...), " + Environment.NewLine + "金额超过700必须指定有效客户资料(税号,地址...)",
                        };
                    }

                    // Retail orders at or under the limit are sent with fixed generic client data
                    // and are marked as a ticket on the E_Invoice row.
                    headerPeru.客户类型 = 客户类型.客户类别_普通散户;
                    headerPeru.customer_document_number = "00000000";
                    headerPeru.customer_name =   "CLIENTE GENERICO";
                    headerPeru.customer_address = "-";
                    headerPeru.customer_phone = null;
                    headerPeru.customer_email = null;
                    e_Invoice.IsTicket = true;
                }
                else
                {//不是零售点的 11位dni使用 普通散户
                    // For a document number of 8 characters the customer type becomes 普通散户. For a
                    // null number the lifted comparison is false, so the type chosen from
                    // CustomerID is kept.
                    if (headerPeru.customer_document_number?.Length < 11)
                    {
                        headerPeru.客户类型 = 客户类型.客户类别_普通散户;
                    }
                }

                //商品明细
                var detailsPeru = op.Select<OrderDetailsLite>()
                    .Where(a => a.OrderID == OrderID).ToList(a => new
                    {
                        BarCode = a.BarCode,
                        Quantity = a.Quantity,
                        ProductName = a.ProductName,
                        UnitPrice = a.UnitPrice,
                        PriceBase = a.PriceBase,
                        Discount = a.Discount,
                        Tax = a.Tax
                    });

                // TaxType is compared as int? against 0, 3 and 4. For those values every item's
                // discount is sent as 0.
                var isTaxFree=(int?)headerPeru.TaxType == 0 || (int?)headerPeru.TaxType == 3 || (int?)headerPeru.TaxType == 4;

                var items = new List<PeruInvoiceProduct>();

                //---写入订单详情明细
                detailsPeru.ForEach(a =>
                {
                    // precio subtracts the rounded tax share of UnitPrice: UnitPrice 118 with Tax
                    // 18 gives 118 × 0.18 = 21.24, so precio is 96.76. cantidad truncates, so 2.5
                    // becomes 2. A null BarCode leaves codigo null, while codigo_fiscal falls back
                    // to thirteen zeros.
                    PeruInvoiceProduct peruInvoiceProduct = new PeruInvoiceProduct()
                    {
                        TIPO_DE_ISC = 7,
                        nombre = a.ProductName,                
                        unit = "NIU",  //单位 NIU CC  服务需要改Et
                        TIPO_DE_IGV = 9,
                        TIPO_DE_ISC_Matricial = "2",
                        monto = a.UnitPrice.ToString(),
                        codigo = a.BarCode,
                        codigo_fiscal = a.BarCode ?? "0000000000000",
                        cantidad = (int)a.Quantity,
                        cantidad_unitaria = 1,
                        precio = a.UnitPrice - Math.Round(a.UnitPrice * (decimal)(a.Tax / 100), 2),
                        total = a.PriceBase,
                        porcentaje_descuento = isTaxFree ? 0 : a.Discount,

                        ICBPER = null,

                    };

                    items.Add(peruInvoiceProduct);
                });

                Ultis.Log("发票退货单".Red().Bright());

                headerPeru.items = items;

                try
                {
                    e_Invoice.CustomerName = headerPeru.customer_name;
                    e_Invoice.RequestPeru = headerPeru;

                    // The row is inserted before the remote call so that the request is stored
                    // even if the call fails. Its identity is kept in e_Invoice.ID for the later
                    // update and for the catch block.
                    var EInvoiceborr = op.Insert<E_Invoice>().AppendData(e_Invoice).ExecuteIdentity();
                    e_Invoice.ID = (int)EInvoiceborr;

                    //    客户上传Peru
                    var Response = await this.发票退货单登记_Peru(headerPeru);

                    e_Invoice.ResponsePeru = Response;
                    e_Invoice.serie = Response.data?.serie;
                    e_Invoice.numero = Response.data?.invoice_number;
                    // UUID and numero both take invoice_number, and that value is what reaches the
                    // order's EInvoiceUUID.
                    e_Invoice.UUID = Response.data?.invoice_number;
                    e_Invoice.Url = Response.data?.public_invoice_link;
                    e_Invoice.Error = Response.ErrorDescripcion;

                    // SetSource updates the row inserted above with the response, serie, number,
                    // link and error text.
                    op.Update<E_Invoice>().SetSource(e_Invoice).ExecuteAffrows();
                    //回写订单
                    op.Update<OrdersLite>().
                        Set(a => a.EInvoiceUUID, e_Invoice.UUID).
                        Set(a => a.EInvoiceNumber, e_Invoice.numero ?? "").
                        Set(a => a.EInvoiceNote, Response.ErrorDescripcion).
                        Where(a => a.OrderID == OrderID).ExecuteAffrows();

                    // The order has already been written back with the response at this point.
                    // Throwing sends control to the inner catch, which records the message on the
                    // E_Invoice row and overwrites EInvoiceNote with it.
                    if (Response.ErrorCodigo != 0)
                    {
                        throw new Exception(Response.ErrorDescripcion);
                    }

                    using (ColoredTextRegion.Create(s => s.Orange().Bright()))
                    {
                        Ultis.Log($"发票:");
                        Ultis.Log($"     Clave acceso: {Response.data?.invoice_number} ");
                    }
                    _log.sale(OrderID, pcNameAndUid + " Peru电子发票退货单 ：" + Response.data?.invoice_number, 9999, SysLog类型.Execute, "PeruEInvoice退货单");
                    _log.sale(OrderID, $"    NO: {Response.data?.invoice_number} ", 9999, SysLog类型.Execute, "PeruEInvoice退货单");
                    _log.sale(OrderID, $"    URL: {Response.data?.public_invoice_link} ", 9999, SysLog类型.Execute, "PeruEInvoice退货单");
                    // Only a response with ErrorCodigo 0 is returned from here, after the three
                    // log entries.
                    return Response;
                }
                catch (Exception ex)
                {
                    // If the failure happened before ExecuteIdentity returned, e_Invoice.ID still
                    // holds its default of 0, and the update filters on that.
                    op.Update<DORVOLIO.Models.Entity.E_Invoice>().Set(a => a.Error == ex.Message).Where(a => a.ID == e_Invoice.ID).ExecuteAffrows();
                    op.Update<OrdersLite>().Set(a => a.EInvoiceNote, ex.Message).Where(a => a.OrderID == OrderID)
                        .ExecuteAffrows();
                    _log.sale(OrderID, pcNameAndUid + " Peru电子发票退货单错误 ：" + ex.Message, 9999, SysLog类型.Execute, "PeruEInvoice退货单");
                    return new PeruEInvoiceRespone()
                    {
                        ErrorCodigo = 1,
                        ErrorDescripcion = ex.Message
                    };
                }

            }
            catch (Exception ex)
            {
                // This catches failures before the inner try, such as an order with no row, where
                // First throws. No E_Invoice row exists then, and EInvoiceUUID keeps the "0" set
                // at the start.
                _log.sale(OrderID, pcNameAndUid + " Peru电子发票退货单错误 ：" + ex.Message, 9999, SysLog类型.Execute, "PeruEInvoice退货单");

                return new PeruEInvoiceRespone()
                {
                    ErrorCodigo = 1,
                    ErrorDescripcion = ex.Message
                };
            }
        }
    }
}
#pragma warning restore
