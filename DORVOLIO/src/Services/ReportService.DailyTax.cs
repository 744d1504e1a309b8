/*
 * Totals order tax and payment figures per day over a date range. Both methods fetch order rows
 * from 获取一周的销售额, passing the two dates unchanged, take its Orders list, and collapse it with LINQ
 * into summed rows sorted by OrderDate. The two methods differ only in the grouping key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.Services;
using BootstrapBlazor.Components;
using FreeSql.Internal;
using FreeSql.SqlServer;
using System.Linq.Expressions;
using Azure.Core;
using System.Net.NetworkInformation;
using Azure;
using System.Net.Http;
using System.Drawing.Text;
using Microsoft.AspNetCore.Http.Features;
using Type = System.Type;
using Microsoft.Extensions.Configuration;
using DORVOLIO.Models;
using DORVOLIO.TicketBAI;
using System.Text.Json;
using System.Xml.Serialization;
using FreeSql;
using Azure;
using System.Net.Http.Json;
using Newtonsoft.Json;
using BootstrapBlazor.Components;

namespace DORVOLIO.Services
{
    //报表功能
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Returns one row per distinct pair of OrderDate and IsService, so a date with both kinds
        /// of order yields two rows. For example, orders on date D with IsService true, true and
        /// false give two rows for D: one summing the two true orders and one holding the false
        /// order.
        /// </summary>
        public List<OrderTaxDetails> GetTax每天的总额(DateTime @from, DateTime dateTime)
        {
            var result = 获取一周的销售额(from, dateTime);


            List<OrderTaxDetails> list = result.Orders;

            // Within each group, Base, Tax and Req 1 to 7, BaseTotalSP and the five payment
            // columns are summed. Enumerable.OrderBy is stable, so rows sharing a date keep the
            // order in which their groups first appeared in the list.
            var grouplist = list.GroupBy(x => new { x.OrderDate, x.IsService }).Select(g => new OrderTaxDetails()
            {
                OrderDate = g.Key.OrderDate,
                Base1 = g.Sum(a => a.Base1),
                Base2 = g.Sum(a => a.Base2),
                Base3 = g.Sum(a => a.Base3),
                Base4 = g.Sum(a => a.Base4),
                Base5 = g.Sum(a => a.Base5),
                Base6 = g.Sum(a => a.Base6),
                Base7 = g.Sum(a => a.Base7),
                Tax1 = g.Sum(a => a.Tax1),
                Tax2 = g.Sum(a => a.Tax2),
                Tax3 = g.Sum(a => a.Tax3),
                Tax4 = g.Sum(a => a.Tax4),
                Tax5 = g.Sum(a => a.Tax5),
                Tax6 = g.Sum(a => a.Tax6),
                Tax7 = g.Sum(a => a.Tax7),
                Req1 = g.Sum(a => a.Req1),
                Req2 = g.Sum(a => a.Req2),
                Req3 = g.Sum(a => a.Req3),
                Req4 = g.Sum(a => a.Req4),
                Req5 = g.Sum(a => a.Req5),
                Req6 = g.Sum(a => a.Req6),
                Req7 = g.Sum(a => a.Req7),
                BaseTotalSP = g.Sum(a => a.BaseTotalSP),
                Cash = g.Sum(a => a.Cash),
                VISA = g.Sum(a => a.VISA),
                Bank = g.Sum(a => a.Bank),
                PayOthers = g.Sum(a => a.PayOthers),
                Vouchers = g.Sum(a => a.Vouchers)
            }).OrderBy(x => x.OrderDate).ToList();

            return grouplist;
        }

        /// <summary>
        /// Uses the same source and sums as GetTax每天的总额 but groups by OrderDate alone, so each date
        /// gives exactly one row. For example, two orders on D with Cash 10 and 5 give one row for
        /// D with Cash 15.
        /// </summary>
        public List<OrderTaxDetails> GetTax每天的销售额(DateTime @from, DateTime dateTime)
        {
            var result = 获取一周的销售额(from, dateTime);


            List<OrderTaxDetails> list = result.Orders;

            // An empty Orders list gives an empty result, while a null one makes GroupBy throw
            // ArgumentNullException.
            var grouplist = list.GroupBy(x => x.OrderDate).Select(g => new OrderTaxDetails()
            {
                OrderDate = g.Key,
                Base1 = g.Sum(a => a.Base1),
                Base2 = g.Sum(a => a.Base2),
                Base3 = g.Sum(a => a.Base3),
                Base4 = g.Sum(a => a.Base4),
                Base5 = g.Sum(a => a.Base5),
                Base6 = g.Sum(a => a.Base6),
                Base7 = g.Sum(a => a.Base7),
                Tax1 = g.Sum(a => a.Tax1),
                Tax2 = g.Sum(a => a.Tax2),
                Tax3 = g.Sum(a => a.Tax3),
                Tax4 = g.Sum(a => a.Tax4),
                Tax5 = g.Sum(a => a.Tax5),
                Tax6 = g.Sum(a => a.Tax6),
                Tax7 = g.Sum(a => a.Tax7),
                Req1 = g.Sum(a => a.Req1),
                Req2 = g.Sum(a => a.Req2),
                Req3 = g.Sum(a => a.Req3),
                Req4 = g.Sum(a => a.Req4),
                Req5 = g.Sum(a => a.Req5),
                Req6 = g.Sum(a => a.Req6),
                Req7 = g.Sum(a => a.Req7),
                BaseTotalSP = g.Sum(a => a.BaseTotalSP),
                Cash = g.Sum(a => a.Cash),
                VISA = g.Sum(a => a.VISA),
                Bank = g.Sum(a => a.Bank),
                PayOthers = g.Sum(a => a.PayOthers),
                Vouchers = g.Sum(a => a.Vouchers)
            }).OrderBy(x => x.OrderDate).ToList();

            return grouplist;
        }
    }
}
