/*
 * Builds the order-history lists for a report from either the default database connection or the
 * one chosen through 多点数据选定. 经营历程 puts together one FreeSql query over OrdersLite. Its search,
 * date, status and empty-box filters apply only when no OrderID is given. The query then takes the
 * extension, tax-type and store filters and returns the rows ordered by OrderID. 经营历程 also resets
 * and may refill the shared 空箱统计 field, and 经营历程详单 returns the detail lines of a single order.
 */
using DORVOLIO.API;
using DORVOLIO.Enums;
using DORVOLIO.ExtensionsOld;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.Services.Triggers.Actions;
using FreeSql.Lookup;
using FreeSql.Internal;
using Microsoft.Azure.CognitiveServices.Vision.ComputerVision.Models;
using Microsoft.Extensions.Configuration;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using Aspose.Cells;
using FreeSql;
using System.Data.SqlClient;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {

        #region 经营历程详单



        public List<OrderListDetailsDto> 经营历程详单(int OrderID, bool 库位 = false)
        {
            // When 多点数据选定 is null the shared _state.fsql connection is used; otherwise the
            // connector opens the selected data source.
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

            var list = fsql.Select<OrderListDetailsDto>()
                  .Where(x => x.OrderID == OrderID)
                  .OrderBy(a => a.ID)
                  .ToList();
            // Only when 库位 is set, each line's StockName is taken from its fjson payload.
            if (库位)
            {
                list.ForEach(a => a.StockName = a.fjson.StockName);
            }
            return list;

        }
        /// <summary>
        /// Returns the configured default seriel only when multiple seriels are on, the default is
        /// nonzero, users are limited to the default and the current user lacks ConfigK; every
        /// other case, including no settings, gives 0.
        /// </summary>
        public int DefaultSeriel()
        {
            if (_公共.appSetting == null)
            {
                return 0;
            }
            else
            {
                return _公共.appSetting.UseMoreFacturaSeriel && _公共.appSetting.UseMoreFacturaSerielDefaultSeriel != 0 && _公共.appSetting.UseMoreFacturaSerielUserOnlyViewDefaultSeriel && !_公共.当前用户.ConfigK ? _公共.appSetting.UseMoreFacturaSerielDefaultSeriel : 0;
            }


        }



        public List<OrdersLite> 经营历程(DateTime 起始日期, DateTime 结束日期, bool 日期范围 = false, string wherestr = null, bool OrderListShowDistributeInfo = false, string 查找类型 = null, string 状态 = null, int? OrderID = null, bool 仅空箱 = false, bool 分机 = false, 计税方式_销售经营历程? 计税方式 = null)
        {
            // Cleared first so statistics from an earlier call do not remain; only the 仅空箱 path
            // fills it again.
            空箱统计 = null;
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var sql = fsql.Select<OrdersLite>().CommandTimeout(9999).Include(a => a.Customers).Include(a => a.Employes1);


            // FacturaSeriels is joined only when multiple seriels are on, because the Number
            // search and the invoice copy below read it.
            if (_公共.appSetting.UseMoreFacturaSeriel)
            {
                sql = sql.Include(a => a.FacturaSeriels);
            }
            if (OrderID == null)
            {
                // Customer and Remark searches are excluded so that digit-only names or remarks
                // are matched as text in the branch below.
                if (查找类型 != null && wherestr.IsNumeric() && 查找类型 != "Customer" && 查找类型 != "Remark")
                {
                    // The parsed value is truncated: "12.7" gives searchID 12, while the SubTotal
                    // case parses the same text as decimal 12.7.
                    var searchID = (int)double.Parse(wherestr);
                    switch (查找类型)
                    {
                        case "Number":
                            if (_公共.appSetting.OrderlistShowEInvoiceUUID)
                            {
                                sql = sql.Where(a => a.OrderID == searchID || a.AlbaranID == searchID || a.FacturaID == searchID || a.FacturaID2 == searchID || a.FacturaID3 == searchID
                                || a.EInvoiceNumber.Contains(wherestr));
                            }
                            else
                            {
                                if (_公共.appSetting.UseMoreFacturaSeriel)
                                {
                                    sql = sql.Where(a => a.OrderID == searchID || a.AlbaranID == searchID || a.FacturaID == searchID || a.FacturaID2 == searchID || a.FacturaID3 == searchID
                                    || a.FacturaSeriels.InvoiceA == searchID || a.FacturaSeriels.InvoiceB == searchID || a.FacturaSeriels.InvoiceC == searchID);
                                }
                                else
                                {
                                    sql = sql.Where(a => a.OrderID == searchID || a.AlbaranID == searchID || a.FacturaID == searchID || a.FacturaID2 == searchID || a.FacturaID3 == searchID);
                                }
                            }

                            break;
                        case "CustomerID":
                            sql = sql.Where(a => a.CustomerID == searchID);
                            break;
                        case "SubTotal":
                            sql = sql.Where(a => a.SubTotal == decimal.Parse(wherestr));
                            break;
                        case "Employee":
                            sql = sql.Where(a => a.EmployeeID == searchID);
                            break;
                    }

                    // Cleared so the raw-condition WhereIf near the end does not apply the search
                    // text a second time.
                    wherestr = null;

                }
                else
                {

                    if (查找类型 != null)
                    {
                        switch (查找类型)
                        {
                            case "Number":
                                if (_公共.appSetting.OrderlistShowEInvoiceUUID)
                                {
                                    sql = sql.WhereIf(wherestr != null, a => a.EInvoiceNumber.Contains(wherestr) || a.EInvoiceUUID.Contains(wherestr));
                                }
                                else
                                {
                                    sql = sql.WhereIf(wherestr != null, a => a.Remark.Contains(wherestr));
                                }

                                break;
                            case "Customer":
                                sql = sql.Where(a => a.Customers.CompanyName.StartsWith(wherestr) || a.Customers.ContactName.StartsWith(wherestr));
                                break;
                            case "Employee":
                                sql = sql.Where(a => a.Employes1.UserID.StartsWith(wherestr));
                                break;
                            // Any other search type matches the text inside Remark or
                            // FreePosRemark.
                            default: sql = sql.WhereIf(wherestr != null, a => a.Remark.Contains(wherestr) || a.FreePosRemark.Contains(wherestr)); break;
                        }


                        wherestr = null;
                    }
                }

                if (仅空箱)
                {
                    // Collects the IDs of orders with at least one line whose product has Option3
                    // equal to 1, applying the date and status filters to the parent order.
                    var res = fsql.Select<OrderDetailsLite>().Where(a => a.Products.Option3 == 1).WhereIf(日期范围, a => a.OrdersLites.OrderDate.Between(起始日期, 结束日期)).WhereIf(状态 != null, a => a.OrdersLites.Status == 状态).ToList(a => a.OrderID);
                    sql = sql.WhereIf(仅空箱, a => res.Contains(a.OrderID));
                    // Totals the empty-box units per product name. A line of 24 with
                    // QuantityPerUnit 12 counts as 2, and a QuantityPerUnit of 0 is replaced by 1
                    // so the division stays defined.
                    空箱统计 = fsql.Select<OrderDetailsLite>().Include(a => a.Products).Where(a => a.Products.Option3 == 1).WhereIf(日期范围, a => a.OrdersLites.OrderDate.Between(起始日期, 结束日期)).WhereIf(状态 != null, a => a.OrdersLites.Status == 状态).GroupBy(a => new { a.Products.ProductName }).ToList(a => new { a.Key.ProductName, Quantity = (int)a.Sum(a.Value.Quantity / (a.Value.QuantityPerUnit == 0 ? 1 : a.Value.QuantityPerUnit)) });

                }
                else
                {
                    sql = sql.WhereIf(日期范围, a => a.OrderDate.Between(起始日期, 结束日期)).WhereIf(状态 != null, a => a.Status == 状态);
                }

                // Any wherestr still set here is treated as a raw SQL condition, so the WHERE
                // keyword is removed and the Orders. prefix becomes the query alias a.
                if (wherestr != null) wherestr = wherestr.Replace("WHERE", "").Replace("Orders.", "a.");
            }

            // A null FacturaID counts as 0, so 分机 keeps only orders that carry a nonzero
            // FacturaID.
            sql = sql.WhereIf(分机, x => (x.FacturaID ?? 0) != 0);

            // Both sides are cast to int? so the enum stored on the order can be compared with the
            // requested tax type.
            sql = sql.WhereIf(计税方式.HasValue, x => (int?)x.TaxType == (int?)计税方式.Value);


            List<OrdersLite> list;


            if (_公共.appSetting.UseMoreFacturaSeriel)
            {
                sql.WhereIf(DefaultSeriel() != 0, x => x.StoreNumber == DefaultSeriel());
                list = sql.WhereIf(wherestr != null, wherestr)
                     .WhereIf(OrderID != null, a => a.OrderID == OrderID)
                     .OrderBy(a => a.OrderID)
                     .CommandTimeout(50).ToList();
                // Copies the joined invoice numbers into the flat properties; orders without a
                // FacturaSeriels row keep their existing values.
                list.ForEach(a =>
                {
                    if (a.FacturaSeriels != null)
                    {
                        a.InvoiceA = a.FacturaSeriels.InvoiceA;
                        a.InvoiceB = a.FacturaSeriels.InvoiceB;
                        a.InvoiceC = a.FacturaSeriels.InvoiceC;
                    }
                });
            }
            else
            {

                list = sql.WhereIf(wherestr != null, wherestr)
                     .WhereIf(OrderID != null, a => a.OrderID == OrderID)
                     .OrderBy(a => a.OrderID)
                     .CommandTimeout(50).ToList();
            }

            // Appends the distribution data to UserID: user U1 with disEmployeeID 5 and DIS_NO 9
            // becomes "U1{5}SN:9", and a missing part adds nothing.
            if (OrderListShowDistributeInfo)
            {
                list.ForEach(a => a.UserID += (a.fjson?.disEmployeeID != null ? "{" + a.fjson?.disEmployeeID + "}" : "")
                        + (a.fjson?.DIS_NO != null ? "SN:" + a.fjson?.DIS_NO : ""));

            }








            return list;
        }


        #endregion




    }



}
