/*
 * Reads and maintains customer prepayment (CustomerPay) and customer (CustomersLite) records. Most
 * methods start by picking a database: the default _state.fsql when 多点数据选定 is null, otherwise a
 * connection from _connector for that selection. The prepayment list comes back with a one-row
 * totals list. A migration routine fills the payment columns and fjson of older records from their
 * Remark text. A client upsert takes a positional string array and always works on _state.fsql.
 */
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DORVOLIO.Services
{
    /// <summary>
    /// 客户预存款
    /// </summary>
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// 读取客户预存款
        /// </summary>
        /// <param name="date"></param>
        /// <param name="dateEnd"></param>
        /// <param name="txtSearch"></param>
        /// <param name="all">显示全部</param>
        /// <returns></returns>
        public (List<CustomerPay> list, List<CustomerPay> _totalDto) CustomerPayList(DateTime date, DateTime dateEnd, string txtSearch, bool all = false)
        {
            // Each call resolves the connection afresh, so changing 多点数据选定 between calls switches
            // databases.
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // Only records with Status 1 are returned; the date range applies only when all is
            // false, and the name filter only when txtSearch has text.
            var list = fsql.Select<CustomerPay>().Include(a => a.Customers1)
                    .WhereIf(!string.IsNullOrWhiteSpace(txtSearch), a => a.Customers1.CompanyName.Contains(txtSearch))
                    .WhereIf(!all, a => a.PayDate.Value.Between(date.FirstSecond(), dateEnd.LastSecond()))
                    .Where(a => a.Status == 1).ToList();

            // Sum over nullable columns skips nulls, so an empty list yields a single 合计 row of
            // zeros.
            var _totalDto = new List<CustomerPay>();
            _totalDto.Add(new CustomerPay
            {
                CompanyNameOnly = "合计",
                Amount = list.Sum(a => a.Amount),
                Discount = list.Sum(a => a.Discount),
                Cash = list.Sum(a => a.Cash),
                VISA = list.Sum(a => a.VISA),
                PayOthers = list.Sum(a => a.PayOthers),
                Bank = list.Sum(a => a.Bank)
            });
            return (list, _totalDto);
        }
        /// <summary>
        /// 升级客户预存款的json使用
        /// </summary>
        public string CustomerPayList升级旧数据()
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // Candidates have all four payment columns null; once a record gains a value in one of
            // them it is not selected again.
            var list = fsql.Select<CustomerPay>().Where(a => a.Status == 1 && a.Cash == null && a.VISA == null && a.PayOthers == null && a.Bank == null).ToList();
            if (list == null || list.Count() == 0)
            {
                return "没有符合条件单据";
            }
            var cont = 0;
            foreach (var item in list)
            {
                List<CustomerPayJson> fjson = new List<CustomerPayJson>();
                // Remark is split on '@' into segments, and each segment on '/'; for example
                // "[12/0" gives order 12 and mode "0", so Cash takes the full Amount.
                var dto = item.Remark.Split('@');
                foreach (var str in dto)
                {
                    var dto2 = str.Split('/');
                    // A segment without a '/' carries no order and mode, and is ignored.
                    if (dto2.Count() < 2)
                    {
                        continue;
                    }
                    var OrderID = dto2[0].Replace("[","").ToInt();
                    var PayMode = dto2[1];

                    // Each mode copies the whole Amount, not a share of it, into its column.
                    if (PayMode == "0") item.Cash = item.Amount;
                    if (PayMode == "1") item.VISA = item.Amount;
                    if (PayMode == "2") item.PayOthers = item.Amount;
                    if (PayMode == "3") item.Bank = item.Amount;

                    // Each segment runs its own query for the order's date.
                    fjson.Add(new CustomerPayJson { OID = OrderID, PayMode = PayMode, Amount = item.Amount.GetValueOrDefault(), OrderDate = fsql.Select<DORVOLIO.Models.Entity.OrdersLite>().Where(a=>a.OrderID == OrderID).First(a=>a.OrderDate) }   );
                }
                item.fjson = fjson;
                // cont adds up affected rows, so it counts records actually written, not records
                // examined.
                cont += fsql.Update<CustomerPay>().SetSource(item).ExecuteAffrows();
            }

            return $"升级完成, 升级单据 {cont}";
        }

        /// <summary>
        /// 获取客户数量
        /// </summary>
        /// <returns></returns>
        public long GetCustomersCount()
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            return fsql.Select<CustomersLite>().Count();
        }
        /// <summary>
        /// 在远程数据库获取客户
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public List<CustomersLite> GetCustomers(string search=null)
        {
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var dto = fsql.Select<CustomersLite>()
                .WhereIf(!string.IsNullOrWhiteSpace(search), a => a.CompanyName.Contains(search))
                .ToList();
            return dto;
        }
        /// <summary>
        /// Fields are read by position 1 to 14, and index 0 is never read. Returns 2 after an
        /// update, 1 after an insert and 0 when nothing was written.
        /// </summary>
        public int InsertOrUpdateClient(string[] customerFildes)
        {
            ts ts = new ts { customerFildes = customerFildes };
            if (ts.customerFildes[11].Length == 0) ts.customerFildes[11] = "";
            // Numeric fields (12, 7, 8, 13) default to "0" when empty, so later integer parsing
            // sees a number.
            if (ts.customerFildes[12].Length == 0) ts.customerFildes[12] = "0";

            if (ts.customerFildes[4].Length == 0) ts.customerFildes[4] = "";
            if (ts.customerFildes[6].Length == 0) ts.customerFildes[6] = "";
            if (ts.customerFildes[7].Length == 0) ts.customerFildes[7] = "0";
            if (ts.customerFildes[8].Length == 0) ts.customerFildes[8] = "0";

            if (ts.customerFildes[13].Length == 0) ts.customerFildes[13] = "0";
            if (ts.customerFildes[14].Length == 0) ts.customerFildes[14] = "";
            // 计税方式
            DORVOLIO.Enums.计税方式 计税方式 = DORVOLIO.Enums.计税方式.完整;
            //更新
            if (!string.IsNullOrWhiteSpace(ts.customerFildes[1]))
            {
                // Matching is by VIPID on _state.fsql, even when 多点数据选定 is set.
                var customer3 = _state.fsql.Select<CustomersLite>().Where(a => a.VIPID == ts.customerFildes[1]).First();
                if (customer3 != null)
                {
                    customer3.CompanyName = ts.customerFildes[2];
                    customer3.ContactName = ts.customerFildes[3];
                    customer3.TaxNumber = ts.customerFildes[4];
                    customer3.Address = ts.customerFildes[5];
                    customer3.AddressNumber = ts.customerFildes[6];
                    customer3.City = ts.customerFildes[7];
                    customer3.Region = ts.customerFildes[8];
                    customer3.PostalCode = ts.customerFildes[9];
                    customer3.Phone = ts.customerFildes[10];
                    customer3.Fax = ts.customerFildes[11];
                    customer3.Discount = ts.customerFildes[12].ToInt();
                    if (!string.IsNullOrWhiteSpace(ts.customerFildes[13]))
                    {
                        // Field 13 is parsed as a 计税方式 name or number; the preset 完整 is only used
                        // when the field is blank.
                        Enum.TryParse(ts.customerFildes[13], out 计税方式);
                    }
                    customer3.TaxType = 计税方式;
                    customer3.Remark = ts.customerFildes[14];
                    int result = _state.fsql.Update<CustomersLite>().SetSource(customer3).ExecuteAffrows();
                    // Zero affected rows falls through to the insert below; the inserted customer
                    // takes field 1 as its VIPID.
                    if (result > 0)
                    {
                        return 2;
                    }
                }
            }
            //添加
            var customer = new CustomersLite
            {
                VIPID = ts.customerFildes[1],
                CompanyName = ts.customerFildes[2],
                ContactName = ts.customerFildes[3],
                TaxNumber = ts.customerFildes[4],
                Address = ts.customerFildes[5],
                AddressNumber = ts.customerFildes[6],
                City = ts.customerFildes[7],
                Region = ts.customerFildes[8],
                PostalCode = ts.customerFildes[9],
                Phone = ts.customerFildes[10],
                Fax = ts.customerFildes[11],
                Discount = ts.customerFildes[12].ToInt(),
            };
            // This repeats the tax-type parsing for the insert path, because the update branch may
            // not have run.
            if (!string.IsNullOrWhiteSpace(ts.customerFildes[13]))
            {
                Enum.TryParse(ts.customerFildes[13], out 计税方式);
            }
            customer.TaxType = 计税方式;
            customer.Remark = ts.customerFildes[14];
            // ExecuteAffrows reports how many rows were inserted, and 0 leads to the return value
            // 0.
            int iResult = _state.fsql.Insert<CustomersLite>().AppendData(customer).ExecuteAffrows();
            if (iResult > 0)
            {
                return 1;
            }
            return 0;

        }
    }
}
