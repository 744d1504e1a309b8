/*
 * Builds order and customer-payment reports and offers a few customer and invoice-flag helpers
 * inside the partial ReportService. Each method first picks a FreeSql instance: the shared
 * _state.fsql when its selection field (多点数据选定 or 分店选定) is null, otherwise a connection from
 * _connector.ib连接数据 built from that selection. Queries chain Select, Include and WhereIf, then
 * project into report DTOs or entities. Payment listing returns the rows together with a one-row
 * totals list. A separate upgrade pass rewrites older payment rows by parsing their Remark into
 * per-order JSON entries and payment-method columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DORVOLIO.Services;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using CustomersLite = DORVOLIO.Models.Dto.CustomersLite;


namespace DORVOLIO.Services;

public partial class ReportService : ServiceCollectionExtension.ITransientDependency

{

    /// <summary>
    /// Keeps orders with Status "已结账" inside the date range. 仅欠款 keeps only orders whose SubTotal
    /// minus Receivd (null counted as 0) is nonzero, e.g. SubTotal 100 with Receivd null leaves 100
    /// and is kept. 发票 requires FacturaID above 0, and 搜索 matches the start of Remark. A PayDays of
    /// 0 is reported as a null DiasPago.
    /// </summary>
    public List<Report销售单带付款期限> 销售单带付款期限(DateTime 起始日期, DateTime 结束日期, string? 搜索 = null, bool 仅欠款 = false, bool 发票 = false)
    {
        var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        return db.Select<OrdersLite>().Include(a => a.Customers).Include(a => a.Employes1).Where(a =>
            a.Status == "已结账" && ( a.OrderDate.Between(起始日期, 结束日期))).WhereIf(仅欠款,a=>(a.SubTotal - (a.Receivd ?? 0)) != 0).WhereIf(发票, a => a.FacturaID > 0)
            .WhereIf(!string.IsNullOrWhiteSpace(搜索), a => a.Remark.StartsWith(搜索)).ToList(a => new Report销售单带付款期限()
            {
                FacturaID = a.FacturaID,
                CompanyName = a.Customers.CompanyName,
                SubTotal = a.SubTotal,
                Provincia = a.Customers.Region,
                FormaPago = a.Customers.PaymentType,
                DiasPago = a.Customers.PayDays == 0 ? null : a.Customers.PayDays,
                RepresentantesNombre = a.Employes1.UserID,
                NunCuenta = a.Customers.field2,
                NumPedidos = a.AlbaranID,
                OrderDate = a.OrderDate
                
            });
    }
    
    /// <summary>
    /// Lists settled, still-outstanding orders in the range that have PayOthers above 0, minus any
    /// order with a Sys_log_All entry whose Employye contains "预付费使用".
    /// </summary>
    public List<Report销售单启用欠款_未应用预付款扣除> 销售单启用欠款_未应用预付款扣除(DateTime 起始日期, DateTime 结束日期, string? 搜索 = null)
    {
        var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        var OrdersLites = db.Select<OrdersLite>().Include(a => a.Customers).Include(a => a.Employes1).Where(a =>
            a.Status == "已结账" && a.OrderDate.Between(起始日期, 结束日期) && a.PayOthers > 0 &&
            (a.SubTotal - (a.Receivd ?? 0)) != 0).WhereIf(!string.IsNullOrWhiteSpace(搜索), a => a.Remark.StartsWith(搜索));
        var list = OrdersLites.ToList(a => new Report销售单启用欠款_未应用预付款扣除()
        {
        });
        // Ids are cast to int? so that Contains can be compared against the log's OrderID column.
        var ids = list.Select(a=>(int?)a.OrderID).ToList();
        var selectDto2 = db.Select<Sys_log_All>().Where(a => ids.Contains(a.OrderID) &&  a.Employye.Contains("预付费使用")).ToList(a => a.OrderID);
        // The log exclusion runs in memory on the already fetched list.
        return list.Where(a => !selectDto2.Contains(a.OrderID)).ToList();
    }

    /// <summary>
    /// Uses 分店选定 rather than 多点数据选定 to choose the database, and returns Type19正式发票 of the first
    /// order with that OrderID.
    /// </summary>
    public bool 读取正式发票状态(int OrderID)
    {
        var db = 分店选定 == null ? _state.fsql : _connector.ib连接数据(分店选定, 分店选定);
        return db.Select<OrdersLite>().Where(a => a.OrderID == OrderID).First(a => a.Type19正式发票);
    }

    public bool 设置正式发票状态(OrdersLite Order)
    {
        var db = 分店选定 == null ? _state.fsql : _connector.ib连接数据(分店选定, 分店选定);
        // SetSource locates the row by the entity's key, and UpdateColumns limits the write to
        // Type19; the result is true when at least one row changed.
        var b = db.Update<OrdersLite>().SetSource(Order).UpdateColumns(a => new { a.Type19 }).ExecuteAffrows();
        return b > 0;
    }

    /// <summary>
    /// Copies the customer with this VIPID from the given remote database into the local one,
    /// matching on VIPID.
    /// </summary>
    public Customers GetRemoteCustomers(IFreeSql fsqlremote, string VIPID)
    {
        var aa = fsqlremote.Select<Customers>().Where(a=>a.VIPID == VIPID).First();
        var db = 分店选定 == null ? _state.fsql : _connector.ib连接数据(分店选定, 分店选定);
        var a = db.Select<Customers>().Where(a=>a.VIPID == VIPID).First();
        if (a != null)
        {
            // Takes the local CustomerID so that the update targets the existing local row instead
            // of using the remote key.
            aa.CustomerID = a.CustomerID;
            var b = db.Update<Customers>().SetSource(aa).ExecuteAffrows();
            return db.Select<Customers>().Where(a=>a.VIPID == VIPID).First();
        }
        else
        {
            // When no local row exists the remote record is inserted. In both branches the stored
            // row is read back by VIPID and returned.
            var c = db.Insert<Customers>().AppendData(aa).ExecuteIdentity();
            return db.Select<Customers>().Where(a=>a.VIPID == VIPID).First();
        }
    }

    public (List<CustomerPay> MainPayList, List<CustomerPay> MainPayList合计) CustomerPayList(DateTime date,
        DateTime dateEnd, string txtSearch, bool all = false)
    {
        var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        // Only Status 1 payments are listed. Unless all is set, PayDate must fall between the
        // first second of date and the last second of dateEnd.
        var MainPayList = db.Select<CustomerPay>().Include(a => a.Customers1)
                .WhereIf(!string.IsNullOrWhiteSpace(txtSearch), a => a.Customers1.CompanyName.Contains(txtSearch))
                .WhereIf(!all, a => a.PayDate.Value.Between(date.FirstSecond(), dateEnd.LastSecond()))
                .Where(a => a.Status == 1)
            .ToList();


        var MainPayList合计 = new List<CustomerPay>();
        // The single totals row is labelled "合计". Sum over the nullable amounts skips nulls and
        // gives 0 for an empty list.
        MainPayList合计.Add(new CustomerPay()
        {
            CompanyNameOnly = "合计",
            Amount = MainPayList.Sum(a => a.Amount),
            Discount = MainPayList.Sum(a => a.Discount),
            Cash = MainPayList.Sum(a => a.Cash),
            VISA = MainPayList.Sum(a => a.VISA),
            PayOthers = MainPayList.Sum(a => a.PayOthers),
            Bank = MainPayList.Sum(a => a.Bank),
        });

        return (MainPayList, MainPayList合计);
    }

    public string CustomerPayList升级旧数据()
    {
        var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        // Picks Status 1 payments whose Cash, VISA, PayOthers and Bank are all null.
        var MainPayList = db.Select<CustomerPay>()
            .Where(a => a.Status == (int?)1 &&  a.Cash == (decimal?)null &&  a.VISA == (decimal?)null &&  a.PayOthers == (decimal?)null &&  a.Bank == (decimal?)null)
            .ToList();
        string res;
        if (MainPayList is null || !MainPayList.Any())
        {
            res = "没有符合条件单据";
        }
        else
        {
            var count = 0;
            foreach (var a in MainPayList)
            {
                var listJson = new List<CustomerPayJson>();
                // Remark holds '@'-separated segments of the form "[OrderID/PayMode". For example,
                // "[12/0@[15/3" yields order 12 with mode 0 and order 15 with mode 3.
                var strs = a.Remark.Split('@');
                foreach (var str in strs)
                {
                    var ss = str.Split('/');
                    // Segments with no '/' are skipped.
                    if (ss.Count() < 2)
                    {
                        continue;
                    }
                    var OrderID = ss[0].Replace("[", "").ToInt();
                    var PayMode = ss[1];
                    // Modes "0" to "3" copy the whole Amount into Cash, VISA, PayOthers or Bank
                    // respectively. Any other mode leaves all four columns unchanged.
                    if (PayMode == "0")
                    {
                        a.Cash = a.Amount;
                    }
                    else if (PayMode == "1")
                    {
                        a.VISA = a.Amount;
                    }
                    else if (PayMode == "2")
                    {
                        a.PayOthers = a.Amount;
                    }
                    else if (PayMode == "3")
                    {
                        a.Bank = a.Amount;
                    }
                    // Each JSON entry carries the payment's full Amount (null becomes 0) and the
                    // order's OrderDate, which is read with one query per segment.
                    listJson.Add(new CustomerPayJson()
                    {
                        OID = OrderID,
                        PayMode = PayMode,
                        Amount = a.Amount??0,
                        OrderDate = db.Select<OrdersLite>().Where(a => a.OrderID == OrderID).First(a => a.OrderDate)
                        
                    });
                }

                a.fjson = listJson;
                // count adds up the rows affected, so the message reports rows actually updated.
                count += db.Update<CustomerPay>().SetSource(a).ExecuteAffrows();
            }

            res = $"升级完成, 升级单据 {count}";
        } return res;
    }
    
    public long GetCustomersCount()
    {
        var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        // Counts every customer in the chosen database.
        return db.Select<CustomersLite>().Count();
    }
    
    public List<CustomersLite> GetCustomers(string? search = null)
    {
        var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        // When search is blank all customers are returned; otherwise it matches any part of
        // CompanyName.
        return db.Select<CustomersLite>().WhereIf(!string.IsNullOrWhiteSpace(search), a => a.CompanyName.Contains(search)).ToList();
    }



}
