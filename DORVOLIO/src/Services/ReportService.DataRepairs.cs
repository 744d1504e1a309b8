/*
 * Maintenance routines for the report database: they upsert a customer from a positional string
 * array, list orders whose tax parts add up to less than their subtotal (optionally raising
 * alarms), restore invoice numbers from log text, force every customer's tax type, fill empty
 * customer json columns and prefix stock IDs with zone names. Every method except
 * InsertOrUpdateClient picks its FreeSql instance the same way: the connection returned by
 * _connector.ib连接数据 when 多点数据选定 is set, otherwise _state.fsql. The methods share no state and need
 * no call order.
 */
using DORVOLIO.Enums;
using DORVOLIO.Models;
using FreeSql;
using FreeSql.Internal.ObjectPool;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Win32;
using MiniExcelLibs;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.Versioning;
using Dto = DORVOLIO.Models.Dto;
using Entity = DORVOLIO.Models.Entity;


namespace DORVOLIO.Services;

public partial class ReportService : ServiceCollectionExtension.ITransientDependency
{

    /// <summary>
    /// Reads fields 1 to 14 by position and ignores field 0, so the array needs at least 15
    /// entries; a null entry throws at the Length checks. The array is changed in place. Returns 2
    /// for an update, 1 for an insert and 0 when the insert wrote nothing.
    /// </summary>
    public int InsertOrUpdateClient(string[] customerFildes)
    {



        if (customerFildes[11].Length == 0)
            customerFildes[11] = "";

        if (customerFildes[12].Length == 0)
            customerFildes[12] = "0";

        if (customerFildes[4].Length == 0)
            customerFildes[4] = "";

        if (customerFildes[6].Length == 0)
            customerFildes[6] = "";

        // Fields 7, 8, 12 and 13 get "0" when empty, so ToInt and Enum.TryParse receive a digit
        // instead of an empty string.
        if (customerFildes[7].Length == 0)
            customerFildes[7] = "0";
        if (customerFildes[8].Length == 0)
            customerFildes[8] = "0";
        if (customerFildes[13].Length == 0)
            customerFildes[13] = "0";

        if (customerFildes[14].Length == 0)
            customerFildes[14] = "";
        // Stays 含税 only when field 13 is whitespace, because an empty field 13 has already become
        // "0".
        计税方式 计税方式 = 计税方式.含税;


        // Updates by VIPID. If no match is found or no row changes, it falls through to insert a
        // new record with field 1 as its VIPID.
        if (!string.IsNullOrWhiteSpace(customerFildes[1]))
        {

            Dto.CustomersLite Customer = _state.fsql.Select<Dto.CustomersLite>().Where(a => a.VIPID == customerFildes[1]).First();

            if (Customer is not null)
            {
                Customer.CompanyName = customerFildes[2];
                Customer.ContactName = customerFildes[3];
                Customer.TaxNumber = customerFildes[4];
                Customer.Address = customerFildes[5];
                Customer.AddressNumber = customerFildes[6];
                Customer.City = customerFildes[7];
                Customer.Region = customerFildes[8];
                Customer.PostalCode = customerFildes[9];
                Customer.Phone = customerFildes[10];
                Customer.Fax = customerFildes[11];
                Customer.Discount = customerFildes[12].ToInt();
                if (!string.IsNullOrWhiteSpace(customerFildes[13]))
                {
                   // A failed Enum.TryParse sets the out value to the enum's zero value rather
                   // than keeping 含税.
                   Enum.TryParse(customerFildes[13], out 计税方式);

                }
                Customer.TaxType = 计税方式;
                Customer.Remark = customerFildes[14];
                // Writes every mapped column from the fetched entity, matched by its key.
                var line = _state.fsql.Update<Dto.CustomersLite>().SetSource(Customer).ExecuteAffrows();
                if (line > 0)
                {
                    return 2;
                }
            }
        }
        // Also reached when the VIPID is blank, so a customer with an empty VIPID can be inserted.
        var cust = new Dto.CustomersLite()
        {
            VIPID = customerFildes[1],

            CompanyName = customerFildes[2],


            ContactName = customerFildes[3],


            TaxNumber = customerFildes[4],


            Address = customerFildes[5],


            AddressNumber = customerFildes[6],

            City = customerFildes[7],


            Region = customerFildes[8],


            PostalCode = customerFildes[9],


            Phone = customerFildes[10],


            Fax = customerFildes[11],


            Discount = customerFildes[12].ToInt(),

            Remark = customerFildes[14]


        };

        if (!string.IsNullOrWhiteSpace(customerFildes[13]))
        {

            Enum.TryParse(customerFildes[13], out 计税方式);

        }


        cust.TaxType = 计税方式;
        int line1 = _state.fsql.Insert(cust).ExecuteAffrows();

        if (line1 > 0)
        {
            return 1;
        }
        else
        {
            return 0;
        }
    }
    /// <summary>
    /// Returns the matching orders as an anonymous-type list. An order is listed when PriceBase +
    /// PriceIncTax + ValueAddTax &lt; SubTotal; for example, 100 + 0 + 21 = 121 against a SubTotal
    /// of 125 is listed.
    /// </summary>
    public object 修复发票税率计算错误(DateTime 起始日期, DateTime 结束日期, string 搜索, bool 全部日期 = false, string 状态 = null, bool 修复 = false, bool 存入 = false)
    {


        var frm = (多点数据选定 is not null) ? _connector.ib连接数据(多点数据选定, 多点数据选定) : _state.fsql;

        var 起始 = 起始日期.Date;
        // The end bound is midnight after 结束日期 and is exclusive, so the whole last day is
        // included.
        var 结束 = 结束日期.Date.AddDays(1);
        // A search string that is not an integer adds no order-ID filter.
        var 有搜索号 = int.TryParse(搜索, out var 搜索号);
        var items1 = frm.Select<DORVOLIO.Models.Entity.OrdersLite>()
            .WhereIf(!全部日期, a => a.OrderDate >= 起始 && a.OrderDate < 结束)
            .WhereIf(有搜索号, a => a.OrderID == 搜索号)
            .WhereIf(状态 != null && 状态 != "Null" && 状态 != "all", a => a.Status == 状态)
            .WhereIf(状态 != null && 状态 != "Null" && 状态 != "all", a => (a.FacturaID ?? 0) > 0)
            .Where(a => (a.PriceBase + a.PriceIncTax + a.ValueAddTax) < a.SubTotal).OrderBy(a => a.OrderDate).OrderBy(a => a.OrderID)
            .ToList(a => new
            {
                a.OrderDate,
                a.OrderID,
                a.FacturaID,
                a.FacturaID2,
                a.FacturaID3,
                a.TaxC,
                a.PriceBase,
                a.PriceIncTax,
                a.ValueAddTax,
                a.SubTotal,
                a.Status

            });
        // Nothing checks for existing alarms, so every call with 存入 adds one more alarm per listed
        // order.
        if (存入 && items1.Count > 0)
        {
            var alarms = items1.Select(a => new SystemAlarm
            {
                AlarmType = 警报类型.发票错误,
                AlarmLevel = 警报级别.提示,
                AssociationID = a.OrderID,
                AssociationTable = "OrdersLite",
                NoteDescription = "发票税率计算错误",
            }).ToList();
            frm.Insert(alarms).ExecuteAffrows();
        }
        return items1;

    }

    public long 修复年复位丢失的发票号()
    {
        var frm = (多点数据选定 is not null) ? _connector.ib连接数据(多点数据选定, 多点数据选定) : _state.fsql;
        // Keeps only log rows whose linked order has Status "被注销" and FacturaID 0, newest OrderID
        // first.
        var logs = frm.Select<Entity.Sys_log_All>().Include(a => a.OrdersMissingInvoiceNumberDtos).Where(a => a.Employye.Contains("设置票号 F_") && a.OrdersMissingInvoiceNumberDtos.Status == "被注销" && a.OrdersMissingInvoiceNumberDtos.FacturaID == 0).OrderByDescending(a => a.OrderID).ToList();
        // Takes the text after the marker as the number, so "设置票号 F_123" gives 123; any trailing
        // text makes int.Parse throw, the exception is swallowed and FacturaID stays 0.
        logs.ForEach(x => { try { var tem = x.Employye.Substring(x.Employye.IndexOf("设置票号 F_")).Replace("设置票号 F_", ""); int temInt = int.Parse(tem); x.OrdersMissingInvoiceNumberDtos.FacturaID = temInt; } catch (Exception) { } });
        var ordersLites = new List<DORVOLIO.Models.Entity.OrdersLite>();
        foreach (var item in logs)
        {
            // An order whose number failed to parse still carries FacturaID 0 and is left as it is.
            if (item.OrdersMissingInvoiceNumberDtos.FacturaID == 0) continue;
            ordersLites.Add(new DORVOLIO.Models.Entity.OrdersLite()
            {
                OrderID = item.OrderID.Value,
                FacturaID = item.OrdersMissingInvoiceNumberDtos.FacturaID,
                Status = "已结账"
            });
        }

        // Writes only FacturaID and Status to each collected order and returns the affected row
        // count.
        return frm.Update<DORVOLIO.Models.Entity.OrdersLite>().SetSource(ordersLites).UpdateColumns(x => new { x.FacturaID, x.Status }).ExecuteAffrows();

    }

    /// <summary>
    /// Counts the rows before and after the update, so the result string shows the count found, the
    /// rows changed and the count left over.
    /// </summary>
    public object 客户计税方式全设置为含税()
    {

        var frm = (多点数据选定 is not null) ? _connector.ib连接数据(多点数据选定, 多点数据选定) : _state.fsql;

        var c1 = frm.Select<Dto.CustomersLite>().Where(a => a.TaxType != 计税方式.含税).Count();
        var rows = frm.Update<Dto.CustomersLite>().Set(a => a.TaxType == 计税方式.含税).Where(a => a.TaxType != 计税方式.含税).ExecuteAffrows();
        Ultis.Log($"修复计税方式.含税{c1}=>{rows} " );
        string success = $"修复计税方式.含税{c1}=>{rows} ";
        var c2 = frm.Select<Dto.CustomersLite>().Where(a => a.TaxType != 计税方式.含税).Count();
        Ultis.Log($"修复计税方式.含税复查{c2} " );
        success += $" ,复查{c2}";
        return success;

    }

    public void 客户Fjson(int CID)
    {

        var frm = (多点数据选定 is not null) ? _connector.ib连接数据(多点数据选定, 多点数据选定) : _state.fsql;
        // The loaded row is written back unchanged through SetSource.
        var customer = frm.Select<Dto.CustomersJsonFix>().Where(a => a.CustomerID == CID).First();
        frm.Update<Dto.CustomersJsonFix>().SetSource(customer).ExecuteAffrows();
        var newone = CustomersfJson.ToString(new CustomersfJson());
        // This update is not limited to CID: it fills every CustomersJsonFix2 row whose fjson is
        // empty.
        frm.Update<Dto.CustomersJsonFix2>()
.Set(a => a.fjson, newone).Where(a => string.IsNullOrEmpty(a.fjson))
.ExecuteAffrows();
    }
    public void 库位管理合并区位()
    {
        var frm = (多点数据选定 is not null) ? _connector.ib连接数据(多点数据选定, 多点数据选定) : _state.fsql;
        var stocks = frm.Select<Entity.StockName>().Include(a => a.StockZone).ToList();
        // Each call adds another prefix: zone "A" with ID "12" becomes "A-12", and a second run
        // gives "A-A-12".
        stocks.ForEach(a => a.stock_ID = a.ZoneName + "-" + a.stock_ID);
        frm.Update<Entity.StockName>().SetSource(stocks).ExecuteAffrows();
    }
}
