/*
 * Recomputes the tax and base amounts of order detail lines that carry a tax rate but have zero
 * tax, and either writes the corrected values or only builds the update. The filtered orders are
 * first counted as a cheap check and the method returns early when there are none. Otherwise up to
 * 10000 matching lines are loaded and rebuilt from quantity, price, discount and rate. A sample is
 * logged through OnFix, and the update is executed only when 修复 is true.
 */
using DORVOLIO.Enums;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using Magicodes.ExporterAndImporter.Excel;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;

namespace DORVOLIO.Services
{
    public partial class ReportService
    {
        /// <summary>
        /// 修复税百分比不为零但计税方式税为0情况
        /// </summary>
        public int F3_32_修复计税方式不准_税百分比大于0_税0_详单(int days = 400, bool 修复 = false, int? OrderID = null, bool 非出口海岛 = false)
        {
            var modifyOrderDetails = new List<OrderDetailsLite>();
            // Reads from _state.fsql unless 多点数据选定 is set, in which case the connection comes from
            // _connector; all later queries and the update use this same source.
            var b = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            OnFix?.Invoke("**查询税率误差 Tax=xx%, iva=0 详单");
            var select = b.Select<OrderDetailsLite>().CommandTimeout(9999);
            var data = select
                   .Where(a => a.Tax > 0 && a.TaxC == 0 && a.UnitPrice != 0 && a.Quantity != 0)
                   .Where(a => a.OrdersLites.OrderDate > DateTime.Today.AddDays(-days))
                   .WhereIf(!非出口海岛, a => a.OrdersLites.TaxType != 计税方式_销售经营历程.出口)
                   .WhereIf(非出口海岛, a => a.OrdersLites.TaxType != 计税方式_销售经营历程.出口 && a.OrdersLites.TaxType != 计税方式_销售经营历程.海岛 && a.OrdersLites.TaxType != 计税方式_销售经营历程.上海市海岛离岛免税)
                   .Where(a => a.OrdersLites.ValueAddTax == 0);
            // Counts distinct orders, not lines, and ignores OrderID, so the figure can differ
            // from the number of lines later changed.
            var c = data.Where(a => a.OrdersLites.Status == "已结账").GroupBy(a => a.OrderID).Count();
            OnFix?.Invoke($"**税率误差 Tax=xx%, iva=0 详单数量: {c}");
            if (c == 0) return 0;
            OnFix?.Invoke($"详单不准,查询前 10000 个");
            // Only the first 10000 matching lines are handled per call, so larger backlogs need
            // repeated runs.
            var select2 = b.Select<OrderDetailsLite>().CommandTimeout(9999).Limit(10000);

            var data2 = select2
                 .Where(a => a.Tax > 0 && a.TaxC == 0 && a.UnitPrice != 0 && a.Quantity != 0)
                 .Where(a => a.OrdersLites.Status == "已结账")
                 .Where(a => a.OrdersLites.OrderDate > DateTime.Today.AddDays(-days))
                 .WhereIf(!非出口海岛, a => a.OrdersLites.TaxType != 计税方式_销售经营历程.出口)
                 .WhereIf(非出口海岛, a => a.OrdersLites.TaxType != 计税方式_销售经营历程.出口 && a.OrdersLites.TaxType != 计税方式_销售经营历程.海岛 && a.OrdersLites.TaxType != 计税方式_销售经营历程.上海市海岛离岛免税)
                 .Where(a => a.OrdersLites.ValueAddTax == 0)
                 .WhereIf(OrderID.HasValue, a => a.OrderID == OrderID)
                 .OrderByDescending(a => a.OrderID);
            // Rebuilds amounts from the gross line total. With Quantity 2, UnitPrice 60.5,
            // Discount 0 and Tax 0.21, 小计 is 121, Tax is 121 × 0.21 / 1.21 = 21, and Base is 121 /
            // 1.21 = 100. 误差 is Base minus the stored PriceBase.
            var d = data2.ToList(a => new
            {
                a.ID,
                a.OrderID,
                a.OrdersLites.OrderDate,
                a.OrdersLites.TaxType,
                a.TaxC,
                a.PriceBase,
                a.Quantity,
                a.UnitPrice,
                IVA = a.Tax,
                a.Discount,
                单据小计 = (a.TaxC ?? 0) + (a.PriceBase ?? 0),
                小计 = Math.Round(a.Quantity * a.UnitPrice * (100.0m - Convert.ToDecimal(a.Discount)) / 100.0m, 2),
                Tax = Math.Round(a.Quantity * a.UnitPrice * (100.0m - Convert.ToDecimal(a.Discount)) / 100.0m * (Convert.ToDecimal(a.Tax) / (1 + Convert.ToDecimal(a.Tax))), 2),
                Base = Math.Round(a.Quantity * a.UnitPrice * (100.0m - Convert.ToDecimal(a.Discount)) / 100.0m / (1 + Convert.ToDecimal(a.Tax)), 2),
                误差 = Math.Round(a.Quantity * a.UnitPrice * (100.0m - Convert.ToDecimal(a.Discount)) / 100.0m / (1 + Convert.ToDecimal(a.Tax)) - (a.PriceBase ?? 0), 2),
                a.OrdersLites.AttachTax
            });

            OnFix?.Invoke("\n列表前5个");
            // The header columns follow the order of the values written for each row below,
            // separated by tabSimplo.
            OnFix?.Invoke($"\nOrderID{tabSimplo}OrderDate{tabSimplo}TaxType{tabSimplo}Tax{tabSimplo}Base{tabSimplo}Dto{tabSimplo}Price{tabSimplo}IVA{tabSimplo}Qty{tabSimplo}Total1{tabSimplo}Total{tabSimplo}Tax{tabSimplo}Base{tabSimplo}附加税{tabSimplo}误差\n");
            d.Take(5).ToList().ForEach(a => OnFix?.Invoke($"{a.OrderID}{tabSimplo}{a.OrderDate.ToShortDateString()}{tabSimplo}{a.TaxType}{tabSimplo}{a.TaxC.GetValueOrDefault():N2}{tabSimplo}{a.PriceBase.GetValueOrDefault():N2}{tabSimplo}{a.Discount}{tabSimplo}{a.UnitPrice:N2}{tabSimplo}{a.IVA:N2}{tabSimplo}{a.Quantity:N2}{tabSimplo}{a.单据小计:N2}{tabSimplo}{a.小计:N2}{tabSimplo}{a.Tax:N2}{tabSimplo}{a.Base:N2}{tabSimplo}{a.AttachTax.GetValueOrDefault():N2}{tabSimplo}{a.误差:N2}"));

            // The update entities set only ID and the three recomputed fields; every other
            // property keeps its default.
            d.ForEach(a => modifyOrderDetails.Add(new OrderDetailsLite
            {
                ID = a.ID,
                TaxC = a.Tax,
                PriceBase = a.Base,
                PriceBasePrint = a.Base
            }));

            if (modifyOrderDetails.Count > 0)
            {
                OnFix?.Invoke($"税率误差 Tax=xx%, iva=0  详单=>附加税0_税收机制0=>{d.Count()}");

                // UpdateColumns limits the written columns to these three, so the unset fields of
                // the sparse entities do not overwrite stored data.
                var v1 = b.Update<OrderDetailsLite>().SetSource(modifyOrderDetails).UpdateColumns(a => new
                {
                    a.TaxC,
                    a.PriceBase,
                    a.PriceBasePrint
                });

                if (修复)
                {
                    OnFix?.Invoke($"执行修复税率误差 Tax=xx%, iva=0 详单");
                    var ExecuteAffrows = v1.ExecuteAffrows();
                    OnFix?.Invoke($"修复行数=>{ExecuteAffrows}");
                }
                else
                {
                    // Without 修复 only the SQL text is built and no rows change, yet the return
                    // value still counts the lines that would be updated.
                    OnFix?.Invoke($"修复税率误差 Tax=xx%, iva=0 详单转sql语句");
                    var vssql = v1.ToSql();
                }
            }
            // Returns the number of lines collected, at most 10000, whether or not they were
            // written.
            return modifyOrderDetails.Count;
        }
    }
}
