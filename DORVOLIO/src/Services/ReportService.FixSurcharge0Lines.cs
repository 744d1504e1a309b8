/*
 * Finds order detail lines whose stored PriceBase is more than 0.01 away from the net amount
 * recomputed from quantity, unit price, discount and tax rate, within the last 400 days, on orders
 * with ValueAddTax 0 and a non-excluded TaxType. It reports the number of affected settled orders
 * through OnFix, then loads up to 1000 such lines and logs the first ten. For each loaded line it
 * builds a partial entity holding the recomputed tax and base. Depending on 修复 it either writes
 * them with one batch update or only builds the SQL, and returns how many lines it prepared.
 */
using DORVOLIO.API;
using DORVOLIO.Enums;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using FreeSql.Internal.Model;
using Microsoft.Extensions.Logging;
using NLog.LayoutRenderers;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Json;
using System.Net.NetworkInformation;
using System.Reflection.Emit;
using System.Runtime;
using System.Security.Policy;
using System.Text.Json;

namespace DORVOLIO.Services;

public partial class ReportService { 
    //修复计税方式不准_附加税0_详单
    public int F2_31_修复计税方式不准_附加税0_详单(bool 修复 = false, int? OrderID = null, bool 非出口海岛=false)
    {
        // A non-null 多点数据选定 switches the query to the connection the connector returns for it;
        // otherwise the shared state's connection is used.
        IFreeSql fsql = 多点数据选定!=null ? _connector.ib连接数据(多点数据选定, 多点数据选定) : _state.fsql;

        OnFix?.Invoke($"**查询税率误差详单");
        // Net is Quantity*UnitPrice*(100-Discount)/100/(1+Tax), rounded to 2 places, so Tax is a
        // fraction. Example: 2 × 10.00 at 10% discount gives 18.00, and 18.00/1.21 = 14.88; a
        // PriceBase of 15.00 differs by 0.12 and is selected.
        ISelect<OrderDetailsLite> select =fsql.Select<OrderDetailsLite>().CommandTimeout(9999)
            .Where(a => Math.Abs(Math.Round(a.Quantity * a.UnitPrice * (100.0M - Convert.ToDecimal(a.Discount)) / 100.0M / (1 + Convert.ToDecimal(a.Tax)) - (a.PriceBase ?? 0), 2)) > 0.01M)
            .Where(a => a.OrdersLites.OrderDate > DateTime.Today.AddDays(-400))
            .WhereIf(!非出口海岛,a =>a.OrdersLites.TaxType!= 计税方式_销售经营历程.卖家出口免税  )
            .WhereIf(非出口海岛, a =>   a.OrdersLites.TaxType != 计税方式_销售经营历程.卖家出口免税 && a.OrdersLites.TaxType != 计税方式_销售经营历程.出口免税 && a.OrdersLites.TaxType != 计税方式_销售经营历程.海岛免税    )
            .Where(a => a.OrdersLites.ValueAddTax == 0);

        // Grouping by OrderID makes this a count of orders rather than lines, and it ignores the
        // OrderID argument. A zero count returns before any rows are loaded.
        long 详单数量 = select.Where(a => a.OrdersLites.Status == "已结账").GroupBy(a => a.OrderID).Count();
        OnFix?.Invoke($"**税率误差详单数量: {详单数量}");
        if (详单数量 == 0)
            return 0;

        // Ordering by OrderID descending with Limit 1000 means later OrderIDs are handled first,
        // so repeated runs are needed when more lines qualify.
        OnFix?.Invoke("详单不准,查询前1000个");
        //查详单
        var list = fsql.Select<OrderDetailsLite>().CommandTimeout(9999).Limit(1000).Where(a => Math.Abs(Math.Round(a.Quantity * a.UnitPrice * (100.0M - Convert.ToDecimal(a.Discount)) / 100.0M / (1 + Convert.ToDecimal(a.Tax))
             - (a.PriceBase ?? 0)
             , 2)) > 0.01M).Where(a => a.OrdersLites.Status == "已结账"   )
            .Where(a => a.OrdersLites.OrderDate > DateTime.Today.AddDays(-400))
            .WhereIf(!非出口海岛, a => a.OrdersLites.TaxType != 计税方式_销售经营历程.卖家出口免税)
            .WhereIf(非出口海岛, a => a.OrdersLites.TaxType != 计税方式_销售经营历程.卖家出口免税 && a.OrdersLites.TaxType != 计税方式_销售经营历程.出口免税 && a.OrdersLites.TaxType != 计税方式_销售经营历程.海岛免税)
            .Where(a => a.OrdersLites.ValueAddTax == 0).WhereIf(OrderID.HasValue, a=>a.OrderID==OrderID)
            .OrderByDescending(a => a.OrderID)
            .ToList(a => new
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
                小计 = Math.Round(a.Quantity * a.UnitPrice * (100.0M - Convert.ToDecimal(a.Discount)) / 100.0M, 2),
                Tax = Math.Round(a.Quantity * a.UnitPrice * (100.0M - Convert.ToDecimal(a.Discount)) / 100.0M * (Convert.ToDecimal(a.Tax) / (1 + Convert.ToDecimal(a.Tax))), 2),
                Base = Math.Round(a.Quantity * a.UnitPrice * (100.0M - Convert.ToDecimal(a.Discount)) / 100.0M / (1 + Convert.ToDecimal(a.Tax)), 2),
                误差=	Math.Round(a.Quantity * a.UnitPrice * (100.0M - Convert.ToDecimal(a.Discount)) / 100.0M / (1 + Convert.ToDecimal(a.Tax))
            - (a.PriceBase ?? 0)
            , 2),
                a.OrdersLites.AttachTax
            });
        DORVOLIO.Ultis.Log("\n列表前10个\n");
        DORVOLIO.Ultis.Log($"\nOrderID{tabSimplo}OrderDate{tabSimplo}TaxType{tabSimplo}Tax{tabSimplo}Base{tabSimplo}Dto{tabSimplo}Price{tabSimplo}IVA{tabSimplo}Qty{tabSimplo}Total1{tabSimplo}Total{tabSimplo}Tax{tabSimplo}Base{tabSimplo}附加税{tabSimplo}误差\n");
        List<OrderDetailsLite> modifyOrderDetails = new List<OrderDetailsLite>();
        // The header logged above lists its columns in the same order as these values.
        list.Take(10).ToList().ForEach(a => DORVOLIO.Ultis.Log($"{a.OrderID}{tabSimplo}{a.OrderDate.ToShortDateString()}{tabSimplo}{a.TaxType}{tabSimplo}{a.TaxC ?? 0:N2}{tabSimplo}{a.PriceBase ?? 0:N2}{tabSimplo}{a.Discount}{tabSimplo}{a.UnitPrice:N2}{tabSimplo}{a.IVA:N2}{tabSimplo}{a.Quantity:N2}{tabSimplo}{a.单据小计:N2}{tabSimplo}{a.小计:N2}{tabSimplo}{a.Tax:N2}{tabSimplo}{a.Base:N2}{tabSimplo}{a.AttachTax??0:N2}{tabSimplo}{a.误差:N2}"));
        list.ForEach(a =>
        {
            // Tax and Base are rounded separately from the gross: 18.00 × 0.21/1.21 gives 3.12 and
            // 18.00/1.21 gives 14.88. PriceBasePrint receives the same base as PriceBase.
            modifyOrderDetails.Add(new OrderDetailsLite { ID = a.ID, TaxC = a.Tax, PriceBase = a.Base ,PriceBasePrint= a.Base});
        });
        if (modifyOrderDetails.Count > 0)
        {
            OnFix?.Invoke($"税率误差详单=>附加税0_税收机制0=>{list.Count()}");
            // UpdateColumns limits the write to the three recomputed columns, so the other
            // properties left unset on these partial entities are not written.
            var sql = fsql.Update<OrderDetailsLite>().SetSource(modifyOrderDetails).UpdateColumns(a => new { a.TaxC,a.PriceBase,a.PriceBasePrint });

            if (修复)
            {
                OnFix?.Invoke($"执行修复税率误差详单");
                 var execute = sql.ExecuteAffrows();
                OnFix?.Invoke($"修复行数=>{execute}");                
            }
            else
            {
                OnFix?.Invoke($"修复税率误差详单转sql语句");
                // The SQL text is built but not executed or stored, so nothing changes; the
                // returned count still reports the lines that would be updated.
                var execute = sql.ToSql();
            }
        }
        // 税额计算不准的
        return modifyOrderDetails.Count;
    }
}
