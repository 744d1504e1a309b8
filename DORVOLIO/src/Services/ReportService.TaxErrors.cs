/*
 * Runs report queries over closed orders on the current database: detail lines whose tax rate is
 * outside the configured tax groups, orders from the last year whose stored base price disagrees
 * with a recomputed one, and two sales-remark reports. Each query uses the default connection when
 * 多点数据选定 is null, and otherwise a connection that _connector opens with it.
 */
using DORVOLIO;
using DORVOLIO.Enums;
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
        public List<OrdersDateIDTax> 销售税率错误(List<TaxGroup> taxlist = null)
        {
            // The given list goes through GenTaxList first; its Iva values are the allowed rates.
            taxlist = GenTaxList(taxlist);
            var list = taxlist.Select(a=>a.Iva);
            var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // The result's Tax is the rate times 100 with a percent sign appended, as text.
            var sql = db.Select<OrderDetailsLite>().CommandTimeout(9999).Where(a => list.Contains(a.Tax) == false)
                .Where(a => a.OrdersLites.Status == OrderStatus.已结账.ToString()).Take(1000).OrderByDescending(a => a.OrderID).ToList(a => new OrdersDateIDTax { OrderDate = a.OrdersLites.OrderDate, OrderID = a.OrderID,
                  Tax =  a.Tax*100+"%",  UserCode = a.UserCode, ProductName =a.ProductName });
                return sql;
        }
        public List<OrdersDateID> 附加税0_详单_计税不准(List<TaxGroup> taxlist = null)
        {
            var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // The base is Quantity × UnitPrice × (100 − Discount) / 100 / (1 + Tax). For example,
            // 2 × 10 with 10 discount and tax 0.21 gives 18 / 1.21 ≈ 14.88, so a PriceBase of
            // 14.90 is flagged. A null difference counts as zero.
            var sql=db.Select<OrderDetailsLite>().CommandTimeout(9999)
                .Where(a => Math.Abs(Math.Round((decimal?)(a.Quantity * a.UnitPrice * (100.0m - Convert.ToDecimal(a.Discount)) / 100.0m / (1 + Convert.ToDecimal(a.Tax))) - a.PriceBase ?? 0, 2)) > 0.01m)
                .Where(a => a.OrdersLites.OrderDate > DateTime.Today.AddDays(-365))
                .Where(a => a.OrdersLites.TaxType != 计税方式_销售经营历程.附加0)
                .Where(a => a.OrdersLites.ValueAddTax == 0)
                .Where(a => a.OrdersLites.Status == OrderStatus.已结账.ToString())
                .GroupBy(a => new { a.Orders.OrderID, a.Orders.OrderDate })
                .ToList(a => new OrdersDateID { OrderID = a.Key.OrderID, OrderDate = a.Key.OrderDate });
            return sql;
        }

        public List<OrdersPaymode2> 销售单备注II报表(DateTime 起始日期, DateTime 结束日期, bool 日期范围 = false, string 搜索 = null)
        {
            var res = 日报表收款方式2(起始日期, 结束日期, 日报表类型.销售单备注II报表导出, 日期范围, false, OrderStatus.已结账.ToString(), 搜索);
            if (res.Count() == 0)
            { return res; }
            // OrderDate2 is copied so that the TOTAL row can leave it null.
            res.ForEach(x => x.OrderDate2 = (x).OrderDate);
            // Only nonzero subtotals are summed. The constant key makes at most one group, so if
            // every subtotal is zero an empty TOTAL row is used instead.
            var total = res.Where(x => x.SubTotal != 0).GroupBy(x => x.SubTotal != 0).Select(g =>
            {
                var row = new OrdersPaymode2 { ShopName = "TOTAL", OrderDate2 = null };
                row.SubTotal = g.Sum(a => a.SubTotal);
                row.Receivd = g.Sum(a => a.Receivd);
                row.Cash = g.Sum(a => a.Cash);
                row.VISA = g.Sum(a => a.VISA);
                row.Bank = g.Sum(a => a.Bank);
                row.PayOthers = g.Sum(a => a.PayOthers);
                return row;
            }).FirstOrDefault() ?? new OrdersPaymode2 { ShopName = "TOTAL", OrderDate2 = null };
            res.Add(total);

            return res;
        }

        public List<string> 销售单备注II汇总(DateTime 起始日期, DateTime 结束日期, bool 日期范围 = true, string 状态 = "已结账")
        {
            var db =  多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var sql = db.Select<OrdersPaymode2>().WhereIf(日期范围, a => a.OrderDate.Between(起始日期, 结束日期))
                .WhereIf(状态!=null, a => a.Status == 状态).GroupBy(a => new {  a.Status,a.FreePosRemark}).ToList(a => a.Key.FreePosRemark);
            var res2 = new List<string>();
            sql.ForEach(a =>
            {
                if (a != null)
                {
                    // Only the text before the first comma is kept. Rows are grouped by status and
                    // remark, so several remarks can add the same prefix.
                    res2.Add(a.Split(',').FirstOrDefault());
                }
            });
            return res2;
        }
    }
}
