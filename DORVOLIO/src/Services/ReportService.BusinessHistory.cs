/*
 * Loads the sale, purchase and transfer history for the order list screens from whichever database
 * the current selection points to. 经营历程 builds one FreeSql query step by step from search type,
 * text, dates, status, the empty-box flag and settings, then runs it once. 经营历程详单 returns the
 * detail lines of one order. DefaultSeriel reads the app settings and the current user to decide
 * whether results are limited to one store number. 经营历程 also fills the shared 空箱统计 field as a side
 * result for the caller to read.
 */
using DORVOLIO.Enums;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {

        /// <summary>
        /// 单个销售单历程详单，Orderlist界面菜单【经营历程详单】（销售、采购、转移），
        /// </summary>
        /// <param name="OrderID"></param>
        /// <param name="库位"></param>
        /// <returns></returns>
        public List<OrderListDetailsDto> 经营历程详单(int OrderID, bool 库位 = false)
        {
            // With no selection the shared default connection is used; otherwise a connection is
            // opened through the connector with the selected value for both arguments.
            IFreeSql db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // Lines come back in ID order, so they appear in insertion order rather than by
            // product.
            var list = db.Select<OrderListDetailsDto>().Where(x => x.OrderID == OrderID).OrderBy(a => a.ID).ToList();
            // When 库位 is set, StockName is taken from the line's fjson data and replaces the
            // mapped value.
            if (库位)
                list.ForEach(a => a.StockName = a.fjson.StockName);
            return list;


        }

        /// <summary>
        /// 当前默认编号
        /// 0表示默认，大于0表示切换了编号
        /// </summary>
        /// <returns></returns>
        public int DefaultSeriel()
        {
            if (_公共.appSetting == null) return 0;
            // A nonzero number is returned only if four conditions all hold: several invoice
            // series are on, a default series is set, the view-only-default flag is true, and the
            // user's ConfigK is false. If any one fails, the result is 0, meaning no store filter.
            return _公共.appSetting.UseMoreFacturaSeriel && _公共.appSetting.UseMoreFacturaSerielDefaultSeriel != 0 && _公共.appSetting.UseMoreFacturaSerielUserOnlyViewDefaultSeriel == true && !_公共.当前用户.ConfigK ? _公共.appSetting.UseMoreFacturaSerielDefaultSeriel : 0;
        }
        #region 销售经营历程 使用freesql
        /// <summary>
        /// 销售使用
        /// 采购使用
        /// 转移没有使用
        /// 调入调出没有使用
        /// </summary>
        /// <param name="起始日期"></param>
        /// <param name="结束日期"></param>
        /// <param name="日期范围"></param>
        /// <param name="wherestr"></param>
        /// <param name="OrderListShowDistributeInfo"></param>
        /// <param name="查找类型"></param>
        /// <param name="状态"></param>
        /// <param name="OrderID"></param>
        /// <param name="仅空箱"></param>
        /// <returns></returns>
        public List<OrdersLite> 经营历程(DateTime 起始日期, DateTime 结束日期, bool 日期范围 = false, string wherestr = null, bool OrderListShowDistributeInfo = false, string 查找类型 = null, string 状态 = null, int? OrderID = null, bool 仅空箱 = false, bool 分机 = false, 计税方式_销售经营历程? 计税方式 = null)
        {


            // This is cleared on every call, so it holds a value only after a run with 仅空箱 and no
            // OrderID.
            空箱统计 = null;
            IFreeSql db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

            var 查询 = db.Select<OrdersLite>()
                .CommandTimeout(9999)
                .Include(a => a.Customers)
                .Include(a => a.Employes1)
                ;
            // The series join is added only when multiple series are used, because the Number
            // search and the invoice copy below read it.
            if (_公共.appSetting.UseMoreFacturaSeriel)
            {
                查询 = 查询.Include(a => a.FacturaSeriels);
            }
            // A specific OrderID skips all search, date, status and empty-box filters, and
            // wherestr is then used unchanged as raw SQL.
            if (OrderID == null)
            {
                //查询前置条件特殊处理
                if (查找类型 != null && wherestr.IsNumeric() && (查找类型 != "Customer" && 查找类型 != "Remark"))//按编号或金额查询
                {
                    // The text is parsed as a double and truncated, so "12.7" searches for ID 12.
                    // SubTotal instead compares the full decimal value 12.7.
                    int searchID = (int)double.Parse(wherestr);
                    switch (查找类型)
                    {
                        case "Number":
                            if (_公共.appSetting.OrderlistShowEInvoiceUUID)
                            {
                                // With e-invoice display on, a number matches any of the order,
                                // delivery or invoice IDs, or is found inside the e-invoice
                                // number.
                                查询 = 查询.Where(a => a.OrderID == searchID || a.AlbaranID == searchID || a.FacturaID == searchID || a.FacturaID2 == searchID || a.FacturaID3 == searchID || a.EInvoiceNumber.Contains(wherestr));
                                break;
                            }
                            else
                            {
                                if (_公共.appSetting.UseMoreFacturaSeriel)
                                {
                                    查询 = 查询.Where(a => a.OrderID == searchID || a.AlbaranID == searchID || a.FacturaID == searchID ||
                                    a.FacturaID2 == searchID || a.FacturaID3 == searchID || a.FacturaSeriels.InvoiceA == searchID
                                    || a.FacturaSeriels.InvoiceB == searchID || a.FacturaSeriels.InvoiceC == searchID);
                                }
                                else
                                {
                                    查询 = 查询.Where(a => a.OrderID == searchID || a.AlbaranID == searchID || a.FacturaID == searchID || a.FacturaID2 == searchID || a.FacturaID3 == searchID);
                                }
                            }
                            break;
                        case "CustomerID":
                            查询 = 查询.Where(a => a.CustomerID == searchID);
                            break;
                        case "SubTotal":

                            查询 = 查询.Where(a => a.SubTotal == decimal.Parse(wherestr));
                            break;
                        case "Employee":
                            查询 = 查询.Where(a => a.EmployeeID == searchID);
                            break;
                        default:
                            break;
                    }
                    // Clearing wherestr after a typed search stops the same text from being
                    // applied again later as a raw SQL condition.
                    wherestr = null;
                }
                else if (查找类型 != null)
                {
                    // Customer and Remark land here even when the text is numeric, so they always
                    // get a text match.
                    switch (查找类型)
                    {
                        case "Number":
                            if (_公共.appSetting.OrderlistShowEInvoiceUUID)
                            {
                                查询 = 查询.WhereIf(wherestr != null, a => a.EInvoiceNumber.Contains(wherestr) || a.EInvoiceUUID.Contains(wherestr));
                            }
                            // Without the e-invoice setting, a non-numeric Number search adds no
                            // filter.
                            break;
                        case "Customer":
                            查询 = 查询.Where(a => a.Customers.CompanyName.StartsWith(wherestr) || a.Customers.ContactName.StartsWith(wherestr));
                            break;
                        case "Employee":
                            查询 = 查询.Where(a => a.Employes1.UserID.StartsWith(wherestr));
                            break;
                        default:
                            // Remark and every other unrecognised type search both remark fields
                            // by substring.
                            查询 = 查询.WhereIf(wherestr != null, a => a.Remark.Contains(wherestr) || a.FreePosRemark.Contains(wherestr));
                            break;
                    }
                    wherestr = null;
                }
                if (仅空箱)
                {
                    // Collects the IDs of orders that have at least one line whose product has
                    // Option3 equal to 1. In this branch the date and status limits are applied
                    // through the order of each line, not to the main query.
                    var res = db.Select<OrderDetailsLite>().Where(a => a.Products.Option3 == 1).WhereIf(日期范围, a => a.OrdersLites.OrderDate.Between(起始日期, 结束日期)).WhereIf(状态 != null, a => a.OrdersLites.Status == 状态).ToList(a => a.OrderID);
                    查询 = 查询.WhereIf(仅空箱, a => res.Contains(a.OrderID));
                    // Units are counted per product name as Quantity times QuantityPerUnit, where
                    // 0 counts as 1. For example, 3 with 0 gives 3, and 3 with 12 gives 36.
                    空箱统计 = db.Select<OrderDetailsLite>().Include(a => a.Products).Where(a => a.Products.Option3 == 1).WhereIf(日期范围, a => a.OrdersLites.OrderDate.Between(起始日期, 结束日期)).WhereIf(状态 != null, a => a.OrdersLites.Status == 状态).GroupBy(a => new { a.Products.ProductName }).ToList(a => new { a.Value.Products.ProductName, count = (int)(a.Sum(a.Value.Quantity * (a.Value.QuantityPerUnit == 0 ? 1 : a.Value.QuantityPerUnit))) });
                    //空箱统计,查询订单内是否存在空箱
                }
                else
                {
                    查询 = 查询.WhereIf(日期范围, a => a.OrderDate.Between(起始日期, 结束日期)).
                             WhereIf(状态 != null, a => a.Status == 状态);
                }


                if (wherestr != null)
                {
                    // A leftover raw condition is adapted to the query's alias: "WHERE
                    // Orders.Status=1" becomes " a.Status=1".
                    wherestr = wherestr.Replace("WHERE", "").Replace("Orders.", "a.");
                }

            }
            // A null FacturaID counts as 0, so only invoiced orders remain.
            查询 = 查询.WhereIf(分机, x => (x.FacturaID ?? 0) != 0);
            查询 = 查询.WhereIf(计税方式.HasValue, x => (int?)x.TaxType == (int?)计税方式.Value);
            List<OrdersLite> list;
            if (_公共.appSetting.UseMoreFacturaSeriel)
            {
                查询.WhereIf(DefaultSeriel() != 0, x => x.StoreNumber == DefaultSeriel());
                // The string overload adds wherestr as a raw SQL fragment, when it is still set.
                list = 查询.WhereIf(wherestr != null, wherestr).
                WhereIf(OrderID != null, x => x.OrderID == OrderID).
                OrderBy(x => x.OrderID).CommandTimeout(50).ToList();
                // Invoice numbers are copied onto the order only when a linked series row was
                // loaded. Orders without one keep their own values.
                list.ForEach(a => {
                    if(a.FacturaSeriels != null){
                    a.InvoiceA = a.FacturaSeriels.InvoiceA;
                    a.InvoiceB = a.FacturaSeriels.InvoiceB;
                    a.InvoiceC = a.FacturaSeriels.InvoiceC;
                    }
                });
            }
            else
            {
                list = 查询.WhereIf(wherestr != null, wherestr).
                WhereIf(OrderID != null, x => x.OrderID == OrderID).
                OrderBy(x => x.OrderID).CommandTimeout(50).ToList();
            }
            if (OrderListShowDistributeInfo)
            {
                // Distribution info is appended to UserID. For example, "U1" with disEmployeeID 5
                // and DIS_NO 9 becomes "U1{5}SN:9".
                list.ForEach(a => a.UserID = a.UserID + (a.fJsons?.disEmployeeID != null ? $"{{{a.fJsons?.disEmployeeID}}}" : "") + (a.fJsons?.DIS_NO != null ? $"SN:{a.fJsons?.DIS_NO}" : ""));
            }
            return list;
        }

        #endregion
    }
}
