/*
 * Lookup helpers on ReportService for order e-invoice and voucher data and for the filter lists of
 * the commission and sales-register reports. Every query method first picks its database:
 * _state.fsql when 多点数据选定 is null, otherwise the connection returned by _connector.ib连接数据 for that
 * value. The filter-list methods group a nullable column into distinct values and turn each into a
 * SelectFilter. They then add a "*" entry and sort the list in memory.
 */
using DORVOLIO.Enums;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics.Tracing;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Runtime.Caching;
using System.Security.Cryptography;
using System.Security.Policy;
using static System.Net.Mime.MediaTypeNames;
using SelectFilter = DORVOLIO.Models.SelectFilter;
using VouchersLite = DORVOLIO.Models.Dto.VouchersLite;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        public int VIP_编辑电子发票(int OrderID,string EInvoiceUUID)
        {
            // The method returns FreeSql's affected-row count, so 0 means no order had that
            // OrderID and nothing changed.
            IFreeSql currentFsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定,多点数据选定);
            return currentFsql.Update<OrdersLite>().Set(a => a.EInvoiceUUID == EInvoiceUUID).Where(a => a.OrderID == OrderID).ExecuteAffrows();
        }
        public VouchersLite GetVouchersLite(int OrderID)
        {
            IFreeSql currentFsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // FreeSql's First yields null when no voucher row matches, so callers must handle a
            // null result.
            return currentFsql.Select<VouchersLite>().Where(a => a.OrderID == OrderID).First();
        }


        public List<SelectFilter> 佣金报表_全部推销员()
        {
            IFreeSql currentFsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定,多点数据选定);
            // The null filter and GroupBy together give one entry per distinct, non-null employee
            // name. The name is used for both label and value.
            var res = currentFsql.Select<Settlements>().Where(a=>a.SettlementEmployeeName != null).GroupBy(a => a.SettlementEmployeeName).Select(a => new SelectFilter()
            {
                filter = a.Key,
                filterValue = a.Key
            }).ToList();

            // The "*" entry is added after the query, so no database row can supply it. The later
            // in-memory sort decides where it lands by the string comparer, not by insertion
            // order.
            res.Add(new SelectFilter() { filter = "全部推销员", filterValue = "*" });
            return res.OrderBy(a=>a.filterValue).ToList();
        }
        public List<SelectFilter> 佣金报表_全部类型()
        {
            IFreeSql currentFsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // This is the same grouping pattern as the employee list, applied to
            // Settlements.OrderType.
            var res = currentFsql.Select<Settlements>().Where(a => a.OrderType != null).GroupBy(a => a.OrderType).Select(a => new SelectFilter()
            {
                filter = a.Key,
                filterValue = a.Key
            }).ToList();

            res.Add(new SelectFilter() { filter = "全部类型", filterValue = "*" });
            return res.OrderBy(a => a.filterValue).ToList();
        }
        public bool 佣金报表_结算单据()
        {
            return true;
        }

        public List<SelectFilter> 销售登记表_全部推销员()
        {
            IFreeSql currentFsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // This is the same grouping pattern, this time over SalesRecord.EmployeeName instead
            // of Settlements.
            var res = currentFsql.Select<SalesRecord>().Where(a => a.EmployeeName != null).GroupBy(a => a.EmployeeName).Select(a => new SelectFilter()
            {
                filter = a.Key,
                filterValue = a.Key
            }).ToList();

            res.Add(new SelectFilter() { filter = "全部推销员", filterValue = "*" });
            return res.OrderBy(a => a.filterValue).ToList();
        }
    }


}
