/*
 * Builds sales-ranking lists with amounts and assigns invoice and delivery-note numbers to an
 * order. The two static ranking methods take rows from _date2y or _date and attach stock figures
 * from the supplied product list, while the async ranking method queries Products directly through
 * FreeSql. InvoiceNumberContext holds the order, options, service and callback delegates, which
 * must be set before 开票 or 设置发票号码 runs. 开票 chooses between multi-rate invoicing and 设置发票号码, which
 * picks one numbering path from the document type and the numbers the order already has.
 */
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DORVOLIO.Services;

public partial class ReportService : ServiceCollectionExtension.ITransientDependency
{
    #region 销售统计----------------------------------

    #region 方法

    public static List<ProductsStock销售排行榜带金额> Produtos销售排行榜含金额旧函数2(
         DateTime 起始日期,
        DateTime 结束日期,
        List<ProductsStockDto4> Products)
    {
        // Each ranking row is copied into a new result object, and stock comes from the supplied
        // list rather than from the row.
        return _date2y(起始日期, 结束日期, Products).Select(a =>
          {
              // Matches the row's BarCode against either code of a product; with no match,
              // supplier is null and UnitsInStock stays null.
              var supplier = Products.FirstOrDefault(b => b.UserCode == a.BarCode || b.BarCode == a.BarCode);
              return new ProductsStock销售排行榜带金额
              {
                  SupplierName = a.SupplierName,
                  BarCode = a.BarCode,
                  UserCode = a.UserCode,
                  ProductName = a.ProductName,
                  Quantity = a.Quantity,
                  UnitsInStock = supplier?.UnitsInStock,
                  Total = a.Total
              };
          }).ToList();
    }



    public static List<ProductsStock销售排行榜带金额> Produtos销售排行榜含金额旧函数(
         DateTime 起始日期,
        DateTime 结束日期,
        List<ProductsStockDto4> Products)
    {
        // Unlike the method above, the row keeps its own UnitsInStock, and the matched product's
        // stock goes into MainALmacenUnitsInStock.
        return _date(起始日期, 结束日期, Products).Select(a =>
          {
              var supplier = Products.FirstOrDefault(b => b.UserCode == a.BarCode || b.BarCode == a.BarCode);
              return new ProductsStock销售排行榜带金额
              {
                  SupplierName = a.SupplierName,
                  BarCode = a.BarCode,
                  UserCode = a.UserCode,
                  ProductName = a.ProductName,
                  Quantity = a.Quantity,
                  UnitsInStock = a.UnitsInStock,
                  MainALmacenUnitsInStock = supplier?.UnitsInStock,
                  Total = a.Total
              };
          }).ToList();
    }
    public async Task<IEnumerable<ProductsStock销售排行榜带金额>> Productos销售排行榜含金额(
        DateTime 起始日期,
        DateTime 结束日期,
        int empid,
        string 搜索)
    {
        // Rows are projected straight into the result type, so the returned amounts come from
        // whatever Products columns map onto it.
        var ps = await _state.fsql.Select<Products>()
          .OrderByDescending(x => x.OrderDate)
          .Where(x => x.StockStatus >= (ushort)状态.生效中
            && x.StockStatus <= (empid == 1 ? (ushort)状态.草稿 : (ushort)状态.生效中)
            && x.OrderDate >= 起始日期.Date
            && x.OrderDate <= 结束日期.Date
            && x.ProductsName.Like(搜索)
          )
          .ToListAsync<ProductsStock销售排行榜带金额>();


        return ps;

    }




    #endregion
    #endregion

    #region 发票号码

    private sealed partial class InvoiceNumberContext
    {
        public EInvoiceOptions Options;
        public ReportService Service;
        public OrdersLite _orders;
        /// <summary>
        /// 检查税率计算 and actionSetReTax are called with ?. and may be null, but PCNameAndUid and
        /// 使用两套发票_标签展示 are invoked directly and must be set.
        /// </summary>
        public Func<bool> 检查税率计算;
        public Func<string> PCNameAndUid;
        public Action<bool> actionSetReTax;
        public Func<string> 使用两套发票_标签展示;
        public Action<string> 计算税率接口;
        public ILogger _logger;

        internal async Task 开票(decimal percent_sys)
        {
            // With percent_sys at 50 and TaxTypeToAllType on, the order is invoiced across all
            // rates; at 100, or with the option off, it only gets a Factura number.
            if (Options.TaxTypeToAllType && percent_sys != 100)
            {
                await 按全部税率开票(percent_sys);
            }
            else
            {
                await 设置发票号码(销售单类型.Factura_发票);
            }
        }

        internal async Task 设置发票号码(销售单类型 类型)
        {
            OrdersLite2 order = _orders;
            try
            {
                // This branch covers a Factura that has no FacturaID yet; a null ID counts as 0.
                if (类型 == 销售单类型.Factura_发票 && order.FacturaID.GetValueOrDefault() == 0)
                {
                    // Only an explicit false aborts; a missing delegate or a true result lets
                    // numbering go ahead.
                    if (检查税率计算?.Invoke() == false)
                    {
                        return;
                    }
                    await 分配发票号码(_orders, PCNameAndUid, "");
                    actionSetReTax?.Invoke(false);
                    // Multi-series numbering needs both the flag and a non-zero default series;
                    // otherwise the three-serial option is checked instead.
                    if (Service._公共.appSetting.UseMoreFacturaSeriel && Service._公共.appSetting.UseMoreFacturaSerielDefaultSeriel != 0)
                    {
                        if (_orders.FacturaSeriels == null)
                        {
                            var newOne = new InvoiceSerial { OrderID = order.OrderID };
                            // The order gets a new InvoiceSerial row first, and the inserted row
                            // becomes the object whose fields are set below.
                            _orders.FacturaSeriels = Service._state.fsql.Insert<InvoiceSerial>().AppendData(newOne).ExecuteInserted().First();
                        }
                        bool 更新发票号码 = false;
                        // Series values other than 1, 2 or 3 leave 更新发票号码 false, so nothing is
                        // saved or logged.
                        switch (Service._公共.appSetting.UseMoreFacturaSerielDefaultSeriel)
                        {
                            case 1:
                                if (空或零(_orders.FacturaSeriels.InvoiceA))
                                {
                                    // The next number is the table-wide maximum plus one: if the
                                    // largest InvoiceA is 41 it becomes 42, and with no numbers
                                    // yet it becomes 1.
                                    _orders.FacturaSeriels.InvoiceA = Service._state.fsql.Select<InvoiceSerial>().Max(x => x.InvoiceA).GetValueOrDefault() + 1;
                                    更新发票号码 = true;
                                }
                                break;
                            case 2:
                                if (空或零(_orders.FacturaSeriels.InvoiceB))
                                {
                                    _orders.FacturaSeriels.InvoiceB = Service._state.fsql.Select<InvoiceSerial>().Max(x => x.InvoiceB).GetValueOrDefault() + 1;
                                    更新发票号码 = true;
                                }
                                break;
                            case 3:
                                if (空或零(_orders.FacturaSeriels.InvoiceC))
                                {
                                    _orders.FacturaSeriels.InvoiceC = Service._state.fsql.Select<InvoiceSerial>().Max(x => x.InvoiceC).GetValueOrDefault() + 1;
                                    更新发票号码 = true;
                                }
                                break;
                        }
                        if (更新发票号码)
                        {
                            // Selects the InvoiceSerialInfo row at position series minus one, so
                            // series 2 skips one row and takes the second.
                            var _facturaSerielInfo = Service._state.fsql.Select<InvoiceSerialInfo>()
                                .Limit(1)
                                .Skip(Service._公共.appSetting.UseMoreFacturaSerielDefaultSeriel - 1)
                                .First();
                            _orders.FacturaSeriels.InvoiceTitle = _facturaSerielInfo.InvoiceTitle;
                            _orders.FacturaSeriels.InvoiceTitle2 = _facturaSerielInfo.InvoiceTitle2;
                            _orders.FacturaSeriels.TaxNumber = _facturaSerielInfo.TaxNumber;
                            _orders.FacturaSeriels.InvoicePrefixText = _facturaSerielInfo.InvoicePrefixText;
                            _orders.FacturaSeriels.Phone = _facturaSerielInfo.Phone;
                            _orders.FacturaSeriels.Address = _facturaSerielInfo.Address;
                            _orders.FacturaSeriels.City = _facturaSerielInfo.City;
                            _orders.FacturaSeriels.Region = _facturaSerielInfo.Region;
                            _orders.FacturaSeriels.PostalCode = _facturaSerielInfo.PostalCode;
                            // The header fields copied above are written back together with the
                            // new number in one update.
                            Service._state.fsql.Update<InvoiceSerial>().SetSource(_orders.FacturaSeriels).ExecuteAffrows();
                            string LabelFacOffice = 使用两套发票_标签展示();
                            Service._log.sale(order.OrderID,
                                $"{PCNameAndUid()}4.3 设置序列{Service._公共.appSetting.UseMoreFacturaSerielDefaultSeriel}票号 {LabelFacOffice}",
                                order.SubTotal);
                        }
                    }
                    else if (Options.Use3SerialFacturaID)
                    {
                        await 分配三序列发票号码(_orders, PCNameAndUid, Options.ManualActivateFacturaID3);
                    }
                }
                else if (类型 == 销售单类型.Factura_发票 && Options.Use3SerialFacturaID && order.FacturaID2.GetValueOrDefault() > 0)
                {
                    // Customer 1 is never upgraded; a null CustomerID reads as 0 and so is
                    // upgraded.
                    if (order.CustomerID.GetValueOrDefault() != 1)
                    {
                        bool 未启用大票号码 = false;
                        if (Options.ManualActivateFacturaID3)
                        {
                            Service._log.sale(order.OrderID,
                                $"{PCNameAndUid()}【手动启动指定客户发票编号序列激活】正式发票状态：{_orders.Type19正式发票}",
                                9999m);
                            // With manual activation on, the upgrade runs only when Type19正式发票 is
                            // true; the log entry above is written in either case.
                            if (!_orders.Type19正式发票)
                            {
                                未启用大票号码 = true;
                            }
                        }
                        if (!未启用大票号码)
                        {
                            await 升级发票号码(_orders, PCNameAndUid, "改F2-F3");
                        }
                    }
                }
                else if (类型 == 销售单类型.Factura_发票 && Options.Use3SerialFacturaID && order.FacturaID.GetValueOrDefault() > 0)
                {
                    await 分配三序列发票号码(_orders, PCNameAndUid, Options.ManualActivateFacturaID3);
                }
                else if (类型 == 销售单类型.Albaran_出货单
                    && order.AlbaranID.GetValueOrDefault() == 0
                    && order.FacturaID.GetValueOrDefault() == 0)
                {
                    await 分配出货单号码(_orders, PCNameAndUid, 计算税率接口, Options.CheckBoxTaxDetailsAlb);
                }
            }
            catch (Exception ex)
            {
                // Errors are swallowed and only the message is logged, so the caller cannot tell
                // whether numbering finished, and steps already saved stay in the database.
                _logger?.LogError("Invoice ctrl error: " + ex.Message);
            }
        }
    }

    #endregion
}
