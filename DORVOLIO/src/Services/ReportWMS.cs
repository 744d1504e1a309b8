/*
 * Produces SQL text for a query over SalesRecord.
 */
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using Microsoft.Extensions.Logging;
using System.Data;
using System.Linq;
using FreeSql.DataAnnotations;
using LinqExpression = System.Linq.Expressions.Expression;

namespace DORVOLIO.Services
{
    public class ReportWMS
    {
        /// <summary>
        /// Only fsql is used; every filter argument is ignored. The result selects all SalesRecord
        /// rows, with columns aliased by property name.
        /// </summary>
        public string GetSelectCommandSalesRecord(IFreeSql fsql, string search, bool NoLike,
                string EmployeeName, string OrderType, string CustomerName, string Review, string PaymentType,
                string CommissionSettlementDate, string Year, string Year2, string Month, string Day,
                string CheckStatus, string PaymentStatus, string CheckDueDate, string CheckPaymentDays, string PaymentDays
                )

        {
            var s2 = fsql.Select<SalesRecord>();
            return s2.ToSql(a => a, FreeSql.FieldAliasOptions.AsProperty);
        }
    }
}
