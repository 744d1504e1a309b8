/*
 * Report queries for the sales service, each run on the selected connection: _state.fsql when
 * 多点数据选定 is null, otherwise a connection opened through _connector for that value. Each method
 * filters settled ("已结账") or status-filtered records with FreeSql Where/WhereIf, groups or
 * projects them into report DTOs and returns a list. 销售单备注II报表 instead reuses 日报表收款方式2 and appends
 * a computed TOTAL row.
 */
using DORVOLIO.API;
using DORVOLIO.Connector;
using DORVOLIO.Enums;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using FreeSql.Internal;
using GalaSoft.MvvmLight.Messaging;
using Magicodes.IE.Core;
using Magicodes.IE.Excel;
using MiniExcelLibs;
using MiniExcelLibs.OpenXml;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security;
using Microsoft.AspNetCore.SignalR.Client;
namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {


        #region 附加税0详单()
        /// <summary>
        /// 附加税0详单(计税不准性)
        /// </summary>
        public List<OrdersDateID> 附加税0_详单_计税不准(List<TaxGroup> taxlist = null)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

            // Recomputes each line's tax-exclusive amount as
            // Quantity*UnitPrice*(100-Discount)/100/(1+Tax), subtracts PriceBase, treats null as
            // 0, rounds to 2 decimals and keeps lines off by more than 0.01. Example: 2*10,
            // discount 0, tax 0.21 gives 16.528; PriceBase 16.53 rounds to 0.00 and is dropped,
            // PriceBase 16.00 gives 0.53 and is kept. Lines are limited to the last 365 days,
            // non-exempt tax types, zero ValueAddTax and settled orders. Grouping by order ID and
            // date lists each order once.
            return fsql.Select<OrderDetailsLite>().CommandTimeout(9999).Where(it => Math.Abs(Math.Round(((it.Quantity * it.UnitPrice * (100.0M - Convert.ToDecimal(it.Discount)) / 100.0M / (1M + Convert.ToDecimal(it.Tax))) - it.PriceBase) ?? 0, 2)) > 0.01M).Where(a => a.OrdersLites.OrderDate > DateTime.Today.AddDays(-365)).Where(a => a.OrdersLites.TaxType != (int?)计税方式_销售经营历程.免税).Where(s => s.OrdersLites.ValueAddTax == 0).Where(a => a.OrdersLites.Status == "已结账").GroupBy(a => new { a.Orders.OrderID, a.Orders.OrderDate }).ToList(a => new OrdersDateID { OrderID = a.Key.OrderID, OrderDate = a.Key.OrderDate });
        }
        #endregion




        #region 销售单备注II日报表(销售)
        /// <summary>
        /// 销售单备注II日报表
        /// </summary>
        public List<OrdersPaymode2> 销售单备注II报表(DateTime 起始日期, DateTime 结束日期, bool 日期范围 = false, string 搜索 = null)
        {
          


            var res = 日报表收款方式2(起始日期, 结束日期, 日报表类型.惊喜屋报表,  日期范围, frmmode: false, strstatus: "已结账", 搜索:    搜索);
            // An empty result returns early, so no TOTAL row is added.
            if (res.Count() == 0) return res;
        
      
            // OrderDate is copied to OrderDate2 so the TOTAL row can carry a null date while
            // detail rows keep theirs.
            res.ForEach(x => x.OrderDate2 = x.OrderDate);
            // The grouping key is true for every remaining row, so at most one group forms;
            // FirstOrDefault yields one summed TOTAL row, or null when every SubTotal is zero.
            var noDateSums = res.Where(x => x.SubTotal != 0m).GroupBy(g => g.SubTotal != 0m).Select(g =>
            {
                var date = new OrdersPaymode2() { ShopName = "TOTAL", OrderDate2 = null,  };
            

                date.SubTotal = g.Sum(a => a.SubTotal);
                date.Receivd = g.Sum(a => a.Receivd);
                date.Cash = g.Sum(a => a.Cash);
                date.VISA = g.Sum(a => a.VISA);
                date.Bank = g.Sum(a => a.Bank);
                date.PayOthers = g.Sum(a => a.PayOthers);
                return date;
            }).FirstOrDefault();
            if (noDateSums != null) res.Add(noDateSums);
            return res;
        }

        #endregion



        #region 销售单备注II汇总
        public List<string> 销售单备注II汇总(DateTime 起始日期, DateTime 结束日期,  bool 日期范围 = true, string 状态 = "已结账")
        {

            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var 记录 = fsql.Select<OrdersPaymode2>().WhereIf(日期范围, a => a.OrderDate.Between(起始日期, 结束日期)).WhereIf(状态 != null, a => a.Status == 状态);
            // Grouping on status and remark yields each distinct remark once per status; when 状态
            // is null the same remark can repeat across statuses.
            var res = 记录.GroupBy(a => new { a.Status, a.FreePosRemark }).ToList(a => a.Key.FreePosRemark);
            List<string> res2 = new List<string>();
            res.ForEach(a =>
            {
                if (a != null)
                {
                    // Only the text before the first comma is kept; null remarks were skipped
                    // above, and different remarks sharing a prefix give duplicate entries.
                    res2.Add(a?.Split(',').FirstOrDefault());
                }
            });
            return res2;
        }
        #endregion






        #region 销售单带付款期限
        public List<Report销售单带付款期限> 销售单带付款期限(DateTime 起始日期, DateTime 结束日期, string 搜索 = null, bool 仅欠款 = false, bool 发票 = false)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var res = fsql.Select<OrdersLite>().Include(a => a.Customers).Include(a => a.Employes1)
                .Where(a => a.Status == "已结账")
                .Where(a => a.OrderDate.Between(起始日期, 结束日期))
                .WhereIf(仅欠款, a => (a.SubTotal ?? 0) - (a.Receivd ?? 0) != (decimal)0)
                .WhereIf(发票,a=>a.FacturaID>0)
                .WhereIf(!string.IsNullOrWhiteSpace(搜索), a => a.Remark.StartsWith(搜索))
                
                .ToList(a => new Report销售单带付款期限
                {
                    FacturaID = a.FacturaID,
                    CompanyName = a.Customers.CompanyName,
                    SubTotal = a.SubTotal,
                    Provincia = a.Customers.Region,
                    FormaPago = a.Customers.PaymentType,
                    DiasPago = a.Customers.PayDays == 0 ?  null : a.Customers.PayDays,
                    RepresentantesNombre = a.Employes1.UserID,
                    NunCuenta = a.Customers.field2,
                    NumPedidos = a.AlbaranID,
                    OrderDate = a.OrderDate

                });

            return res;
        }


        #endregion














    }
}
