/*
 * Builds report data and picker lists, each read from either the default FreeSql instance or a
 * connection chosen through 多点数据选定. The commission report joins orders with commission rows,
 * filters and projects them into detail rows, then sums those rows in memory into a totals list.
 * The list methods read a name-only view of salespersons, customers, suppliers or categories,
 * optionally prepend a synthetic entry with ID 0, and return it. No state is shared between calls
 * beyond the connection choice, so the methods can be called in any order.
 */
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.Services.Models;
using FreeSql;
using System;
using System.Collections.Generic;
using System.Linq;
using CategoriesNameOnly = DORVOLIO.Models.Dto.CategoriesNameOnly;
using ConfigNameOnly = DORVOLIO.Models.Dto.ConfigNameOnly;
using CustomersNameOnly = DORVOLIO.Models.Dto.CustomersNameOnly;
using SuppliersNameOnly = DORVOLIO.Models.Dto.SuppliersNameOnly;

namespace DORVOLIO.Services
{
    //报表相关服务
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        #region 提成
        public Report高级销售员提成复合 高级销售员提成_销售员报表(DateTime 起始日期, DateTime 结束日期, int empid, bool 包含非佣金单据 = false, bool 仅欠款 = false)
        {
            // When 多点数据选定 is null the default instance is used; otherwise the connector supplies
            // the source, which it is given twice. Every method in this file repeats this choice.
            var Report = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

            // The date range is inclusive at both ends and only orders whose Status equals "已结账"
            // pass. An empid of 0 or less skips the employee filter, which is how the ID-0 entry
            // from 销售员列表 selects everyone. Unless 包含非佣金单据 is set, rows with a zero commission
            // total are dropped. 仅欠款 keeps only orders whose SubTotal differs from the received
            // amount, with a null Receivd counted as 0.
            var 报表查询 =
                Report.Select<OrdersLite>()
                .LeftJoin(a => a.EmployeeCommissions.Oid == a.OrderID)
                .Include(a => a.Customers)
                .Where
                    (
                        a => a.OrderDate >= 起始日期
                        && a.OrderDate <= 结束日期
                        && a.Status == "已结账"
                    )
                .WhereIf(empid > 0, a => a.EmployeeCommissions.EmpID == empid)
                .WhereIf(!包含非佣金单据, a => a.EmployeeCommissions.CommissionTotal.Value != 0)
                .WhereIf(仅欠款, a => a.SubTotal != (a.Receivd ?? 0))
                .OrderBy(a => a.EmployeeCommissions.Oid)//设置排序
                .ToList(
                    a =>
                    new Report高级销售员提成_销售员报表
                    {
                        OrderDate = a.OrderDate,
                        OrderID = a.OrderID,
                        AlbaranID = a.AlbaranID,
                        FacturaID = a.FacturaID,
                        CustomerID = a.Customers.CustomerID,
                        CompanyName = a.Customers.CompanyName,
                        Address = a.Customers.Address,
                        City = a.Customers.City,
                        Phone = a.Customers.Phone,
                        NeedPay = a.SubTotal - (a.Receivd ?? 0),
                        Total = a.EmployeeCommissions.Subtotal ?? a.SubTotal,
                        Remark = a.Remark,//售货单
                        CheckRemark = a.CheckRemark,//验货单
                        UserID = $"[{a.EmployeeID}]{a.Employes1.UserID ?? "**"}",
                        OidFromEmp = a.EmployeeCommissions.OidFromEmp,
                        CommissionsDate = a.EmployeeCommissions.OrderDate,
                        CommissionsRemark = a.EmployeeCommissions.Remark,
                        CommissionRate = a.EmployeeCommissions.Commission,
                        CommissionTotal = a.EmployeeCommissions.CommissionTotal,
                    }
                );//获取提成明细

            // The grouping runs in memory over the fetched list. Rows split only on whether
            // OrderID has a value, so the result holds one totals row when every row falls on the
            // same side, two when both kinds occur, and none for an empty list. For example, two
            // rows with OrderID set and Totals of 100 and 50 give a single totals row with Total
            // 150.
            var Totals =
                from s in 报表查询//对报表查询中的每条记录进行遍历
                group s by s.OrderID.HasValue into g//根据订单编号对记录进行分组，如果订单编号有值，则为一组，否则为另一组
                select new Report高级销售员提成_销售员报表()//对分组后的每一组创建一个新的Report高级销售员提成_销售员报表实例
                {
                    Total = g.Sum(a => a.Total),//计算总额
                    NeedPay = g.Sum(a => a.NeedPay),//计算欠款
                    CommissionTotal = g.Sum(a => a.CommissionTotal)//计算提成
                };

            // Both lists go back together so a caller can show the detail rows and their sums from
            // one call.
            Report高级销售员提成复合 LRestul = new Report高级销售员提成复合
            {
                提成List = 报表查询,
                提成TotalList = Totals.ToList()
            };

            return LRestul;
        }
        #endregion

        #region 文件经理
        /// <summary>
        /// 获取销售员
        /// </summary>
        /// <param name="添加All按钮"></param>
        /// <param name="隐藏"></param>
        /// <param name="FillByCN"></param>
        /// <param name="All按钮文本"></param>
        /// <returns></returns>
        public List<ConfigNameOnly> 销售员列表(bool 添加All按钮 = false, bool 隐藏 = false, bool FillByCN = true, string All按钮文本 = "全部")
        {
            var Report = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

            // When 隐藏 is true, users marked hidden are left out. FillByCN sorts by UserID first
            // and uses EmployeeID only to break ties; without it the list is sorted by EmployeeID
            // alone.
            List<ConfigNameOnly> 销售员List =
                Report.Select< ConfigNameOnly >()
                .WhereIf(隐藏 == true, a => a.User_hide == false)
                .OrderByIf(FillByCN == true,a => a.UserID)
                .OrderBy(a => a.EmployeeID)
                .ToList();

            if (添加All按钮)
            {
                // The synthetic entry has EmployeeID 0, which no employee filter above 0 matches,
                // so choosing it in the commission report means all salespersons.
                List<ConfigNameOnly> All按钮List = new List<ConfigNameOnly>
                {
                    new ConfigNameOnly
                    {
                        UserID = All按钮文本,
                        EmployeeID = 0
                    }
                };

                // The synthetic entry goes first, ahead of the sorted rows.
                All按钮List.AddRange(销售员List);

                return All按钮List;
            }
            else
            {
                return 销售员List;
            }
        }

        /// <summary>
        /// 指定销售员
        /// </summary>
        /// <param name="EmployeeID"></param>
        /// <returns></returns>
        public ConfigNameOnly 销售员查询(int EmployeeID)
        {
            var Report = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

            // Only the first row matching the given EmployeeID is returned, and no sorting is
            // applied before taking it.
            ConfigNameOnly ConfigNameOnly =
                Report.Select<ConfigNameOnly>()
                .Where(a => a.EmployeeID == EmployeeID)
                .First();

            return ConfigNameOnly;
        }

        /// <summary>
        /// 客户列表
        /// 多点数据系统接受多点数据系统设定进行更改
        /// </summary>
        /// <returns></returns>
        public List<CustomersNameOnly> 客户列表(bool 添加All按钮 = false, bool 隐藏=false, bool FillByCN = true, string All按钮文本 = "全部")
        {
            var Report = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

            // The sort rules are the same as for salespersons, with CompanyName as the primary key
            // and CustomerID as the tiebreaker. When 隐藏 is true, customers with hide set are
            // excluded.
            List<CustomersNameOnly> 客户List =
                Report.Select<CustomersNameOnly>()
                .WhereIf(隐藏 == true, a => a.hide == false)
                .OrderByIf(FillByCN == true,a => a.CompanyName)
                .OrderBy(a => a.CustomerID)
                .ToList();

            if (添加All按钮)
            {
                // CustomerID 0 marks the caption entry, which is then placed before the real
                // customers.
                List<CustomersNameOnly> All按钮List = new List<CustomersNameOnly>
                {
                    new CustomersNameOnly
                    {
                        CompanyName = All按钮文本,
                        CustomerID = 0
                    }
                };

                All按钮List.AddRange(客户List);

                return All按钮List;
            }
            else
            {
                return 客户List;
            }
        }

        /// <summary>
        /// 供应商列表
        /// </summary>
        /// <returns></returns>
        public List<SuppliersNameOnly> 供应商列表(bool 添加All按钮 = false, bool 隐藏 = false, bool FillByCN = true, string All按钮文本 = "全部")
        {
            var Report = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

            // Suppliers sort by CompanyName when FillByCN is true, with SupplierID as the
            // tiebreaker, and hidden suppliers are filtered out only when 隐藏 is true.
            List<SuppliersNameOnly> 供应商List =
                Report.Select<SuppliersNameOnly>()
                .WhereIf(隐藏 == true, a => a.hide == false)
                .OrderByIf(FillByCN == true, a => a.CompanyName)
                .OrderBy(a => a.SupplierID)
                .ToList();

            if (添加All按钮)
            {
                List<SuppliersNameOnly> All按钮List = new List<SuppliersNameOnly>
                {
                    new SuppliersNameOnly
                    {
                        CompanyName = All按钮文本,
                        SupplierID = 0
                    }
                };

                All按钮List.AddRange(供应商List);

                return All按钮List;
            }
            else
            {
                return 供应商List;
            }
        }

        /// <summary>
        /// 类别列表
        /// </summary>
        /// <returns></returns>
        public List<CategoriesNameOnly> 类别列表(bool 添加All按钮 = false, bool 隐藏 = false, bool FillByCN = true, string All按钮文本 = "全部")
        {
            var Report = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

            // Categories sort by CategoryName when FillByCN is true, and CategoryID always applies
            // as the last key. The 隐藏 parameter adds no filter here.
            List<CategoriesNameOnly> 类别List =
                Report.Select<CategoriesNameOnly>()
                .OrderByIf(FillByCN == true, a => a.CategoryName)
                .OrderBy(a => a.CategoryID)
                .ToList();

            if (添加All按钮)
            {
                // The prepended category entry carries CategoryID 0 and the caption text.
                List<CategoriesNameOnly> All按钮List = new List<CategoriesNameOnly>
                {
                    new CategoriesNameOnly
                    {
                        CategoryName = All按钮文本,
                        CategoryID = 0
                    }
                };

                All按钮List.AddRange(类别List);

                return All按钮List;
            }
            else
            {
                return 类别List;
            }
        }
        #endregion
    }
}
