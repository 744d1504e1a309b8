/*
 * Builds report lists with FreeSql queries: product lists filtered by category and supplier,
 * system alarms, per-customer sales records for one product, and order lines with unusual tax
 * rates. Every method picks its query source the same way: _state.fsql when 多点数据选定 is null,
 * otherwise the connection _connector.ib连接数据 returns for that value. Optional filters go through
 * WhereIf, so a null ID, false flag, empty search or "all" enum value leaves that condition out of
 * the SQL. Both sales-record methods return null for a missing search and on any exception, so
 * callers must handle null as well as an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using OrdersfJson = DORVOLIO.Models.OrdersfJson;

namespace DORVOLIO.Services
{
    public partial class ReportService:ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// With no category or supplier, every product row is returned. When FillByCN is true, rows
        /// sort by ProductName first and BarCode only breaks ties; otherwise they sort by BarCode
        /// alone.
        /// </summary>
        public List<ProductsBaseCombo> 商品列表(int? 类别ID = null, int? 供应商ID = null, bool FillByCN = false, string All按钮文本 = "全部")
        {

            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var buffer = fsql.Select<ProductsBaseCombo>()
                .WhereIf(类别ID != null, a => a.CategoryID == 类别ID)
                .WhereIf(供应商ID != null, a => a.SupplierID == 供应商ID)
                .OrderByIf(FillByCN, a => a.ProductName)
                .OrderBy(a => a.BarCode).ToList();
            return buffer;
        }
        /// <summary>
        /// Same filters and ordering as 商品列表, but the rows are read as ProductsBaseCombo2.
        /// </summary>
        public List<ProductsBaseCombo2> 商品列表2(int? 类别ID = null, int? 供应商ID = null, bool FillByCN = false, string All按钮文本 = "全部")
        {

            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var buffer = fsql.Select<ProductsBaseCombo2>()
                .WhereIf(类别ID != null, a => a.CategoryID == 类别ID)
                .WhereIf(供应商ID != null, a => a.SupplierID == 供应商ID)
                .OrderByIf(FillByCN, a => a.ProductName)
                .OrderBy(a => a.BarCode).ToList();
            return buffer;
        }
        /// <summary>
        /// The date range is skipped when 全部日期 is true, but the IsComplete filter always applies,
        /// so completed and open alarms are never returned together.
        /// </summary>
        public List<SystemAlarm> 系统警报(DateTime 起始日期, DateTime 结束日期, string 搜索
                , bool 全部日期 = false, bool 已处理 = false
                , Enums.警报类型 警报类型 = Enums.警报类型.全部警报
                , Enums.警报级别 警报级别 = Enums.警报级别.全部)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var buffer = fsql.Select<SystemAlarm>()
                .WhereIf(!全部日期, a => a.AlarmDate.Between(起始日期, 结束日期))
                .WhereIf(!string.IsNullOrEmpty(搜索), a => a.NoteDescription.Contains(搜索))
                .WhereIf(警报类型 != Enums.警报类型.全部警报, a => a.AlarmType == 警报类型)
                .WhereIf(警报级别 != Enums.警报级别.全部, a => a.AlarmLevel == 警报级别)
                .Where(a => a.IsComplete == 已处理).ToList();
            // Alarms stored without fjson get a new OrdersfJson, so every returned alarm has a
            // non-null fjson.
            buffer.ForEach(a => {
                a.fjson = a.fjson ?? new OrdersfJson { OrgOrderID=999,Cost1=8888};
            });
            return buffer;
        }
        /// <summary>
        /// Returns null when neither a search code nor a product id is given, so an unfiltered scan
        /// of all order lines never runs.
        /// </summary>
        public List<Report商品经营记录> 商品经营记录(DateTime 起始日期, DateTime 结束日期, string 搜索
                , bool 全部日期 = false, bool 发票 = false, int pid = 0)
        {
            //结束日期 加一天 并减一秒，这样可以
            if (string.IsNullOrEmpty(搜索) && pid == 0) return null;
            
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            try
            {
                // Only lines of orders whose Status equals 已结账 are read. The end bound becomes the
                // last second of the end day; for example, an end value of some day at 09:30
                // becomes 23:59:59 on that day. A search matches BarCode or UserCode exactly, and
                // a positive pid narrows the lines further.
                var buffer = fsql.Select<OrderDetailsLite>()
                .Where(a => a.OrdersLites.Status == "已结账")
                .WhereIf(发票, a => a.OrdersLites.FacturaID > 0)
                .WhereIf(!全部日期, a => a.OrdersLites.OrderDate.Between(起始日期, 结束日期.Date.AddDays(1).AddSeconds(-1)))
                .WhereIf(!string.IsNullOrEmpty(搜索), a => a.BarCode == 搜索 || a.UserCode == 搜索)
                .WhereIf(pid > 0, a => a.ProductID == pid)
                .ToList(a => new Report商品经营记录
                {
                    CustomerID = a.OrdersLites.Customers.CustomerID,
                    TaxNumber = a.OrdersLites.Customers.TaxNumber,
                    CompanyName = a.OrdersLites.Customers.CompanyName,
                    Address = a.OrdersLites.Customers.Address,
                    PostalCode = a.OrdersLites.Customers.PostalCode,
                    City = a.OrdersLites.Customers.City,
                    Region = a.OrdersLites.Customers.Region,
                    Phone = a.OrdersLites.Customers.Phone,
                    OrderDate = a.OrdersLites.OrderDate,
                    FacturaID = a.OrdersLites.FacturaID,
                    FacturaID2 = a.OrdersLites.FacturaID2,
                    FacturaID3 = a.OrdersLites.FacturaID3,
                    Quantity = a.Quantity
                });

                return buffer;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Finds order lines whose tax rate is outside the expected set, or only zero-rate lines
        /// when 税率0单据 is true. The date range is used as passed, with no end-of-day extension. Each
        /// matching line gives its own row, so an order with two matching lines appears twice.
        /// </summary>
        public List<Report单据税率异常> 单据税率异常(DateTime 起始日期, DateTime 结束日期
                , bool 全部日期 = false, bool 税率0单据 = false, List<float> taxlist = null)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // When no list is passed, the expected rates are 0.21, 0.1, 0.04, 0 and 0.05. Because
            // 0 is in the default list, zero-rate lines only show up when 税率0单据 is true.
            taxlist = taxlist ?? new List<float>(5) { 0.21F, 0.1F, 0.04F, 0F, 0.05f };
            var buffer = fsql.Select<OrderDetailsLite>()
                .WhereIf(!全部日期, a => a.OrdersLites.OrderDate.Between(起始日期, 结束日期))
                .WhereIf(税率0单据, a => a.Tax == 0)
                .WhereIf(!税率0单据, a => !taxlist.Contains(a.Tax))
                .Where(a => a.OrdersLites.Status == "已结账")
                .OrderBy(a => a.OrderID)
                .ToList(a => new Report单据税率异常
                {
                    OrderID = a.OrderID,
                    FacturaID = a.OrdersLites.FacturaID,
                    OrderDate = a.OrdersLites.OrderDate,
                    SubTotal = a.OrdersLites.SubTotal,

                    BarCode = a.BarCode,
                    ProductName = a.ProductName,
                    Tax = a.Tax,
                    TaxC = a.TaxC,
                    PriceBasePrint = a.PriceBasePrint,
                    PriceBase = a.PriceBase,
                    PriceIncTax = a.PriceIncTax,
                });
            return buffer;
        }

        /// <summary>
        /// An empty search returns null before any query runs, so the search filter below always
        /// applies.
        /// </summary>
        public List<Report商品经营记录III> 商品经营记录III(DateTime 起始日期, DateTime 结束日期, string 搜索, bool 全部日期 = false, bool 发票 = false)
        {
            //结束日期 加一天 并减一秒，这样可以
            if (string.IsNullOrEmpty(搜索)) return null;
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            try
            {
                // With 发票 true, an order qualifies if any of FacturaID, FacturaID2 or FacturaID3
                // is positive. FacturaID2 and FacturaID3 are returned as VO and VP.
                var buffer = fsql.Select<OrderDetailsLite>()
                .Where(a => a.OrdersLites.Status == "已结账")
                .WhereIf(发票, a => a.OrdersLites.FacturaID > 0||a.OrdersLites.FacturaID2>0|| a.OrdersLites.FacturaID3 > 0)
                .WhereIf(!全部日期, a => a.OrdersLites.OrderDate.Between(起始日期, 结束日期.Date.AddDays(1).AddSeconds(-1)))
                .WhereIf(!string.IsNullOrEmpty(搜索), a => a.BarCode == 搜索 || a.UserCode == 搜索)
                .ToList(a => new Report商品经营记录III
                {
                    CustomerID = a.OrdersLites.Customers.CustomerID,
                    TaxNumber = a.OrdersLites.Customers.TaxNumber,
                    CompanyName = a.OrdersLites.Customers.CompanyName,
                    Address = a.OrdersLites.Customers.Address,
                    PostalCode = a.OrdersLites.Customers.PostalCode,
                    City = a.OrdersLites.Customers.City,
                    Region = a.OrdersLites.Customers.Region,
                    Phone = a.OrdersLites.Customers.Phone,
                    OrderDate = a.OrdersLites.OrderDate,
                    VO = a.OrdersLites.FacturaID2,
                    VP = a.OrdersLites.FacturaID3,
                    Quantity = a.Quantity
                });

                return buffer;
            }
            catch (Exception)
            {
                return null;
            }

        }

    }
}
