/*
 * Backs a restaurant table (餐台) screen where each customer record stands for a table, shown page
 * by page with the open order it holds. A query first reads every order that is neither settled
 * (已结账) nor cancelled (注销). It then reads one filtered, sorted page of customers and copies each
 * order's status, time, type, subtotal and ship customer onto the matching row before adding the
 * rows to the shared item lists. Picking a customer group re-runs the search unless a reset is
 * under way, and the group list is loaded lazily after the first query, with a synthetic "全部"
 * entry added. Selecting a table hides the order panel and broadcasts the table through the
 * default messenger, while the nested classes assemble raw SQL text for customer, config and
 * report queries.
 */
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.Restaurant;
using DORVOLIO.Enums;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;

namespace DORVOLIO.Services
{
    public class ResService : BaseService<ResCustomersDto>, ServiceCollectionExtension.ITransientDependency
    {
        protected GlobalValue _公共;

        protected ILogger<ResService> _logger;

        /// <summary>
        /// Keeps the injected services; _state and _connector are not declared in this class body,
        /// and 多发票序列名称 uses them to choose a database connection.
        /// </summary>
        public ResService(ILogger<ResService> logger, SessionState state, GlobalValue 公共,
            Connector connector
       )
        {
            Title = "餐台";
            _logger = logger;
            _公共 = 公共;
            _state = state;
            _connector = connector;
        }


        private List<CusGroupName> cusGroups;
        /// <summary>
        /// 餐馆客户分组列表
        /// </summary>
        public List<CusGroupName> CusGroups
        {
            get => cusGroups;
            set
            {
                // Comparing first means assigning the same list instance again changes nothing and
                // raises no notification.
                if (Equals(cusGroups, value)) return;
                SetProperty(ref cusGroups, value);
                OnPropertyChanged(nameof(CusGroups));
            }
        }


        private CusGroupName selectedCusGroup;
        public CusGroupName SelectedCusGroup
        {
            get
            {
                return selectedCusGroup;
            }
            set
            {
                // The order of steps matters: a null selection returns before the explicit change
                // notification and starts no search, while a new non-null group re-queries at once
                // unless _reset is set, so reset code can restore the group without a second
                // search.
                if (Equals(selectedCusGroup, value)) return;
                if (SetProperty(ref selectedCusGroup, value))
                {
                    if (selectedCusGroup == null) return;
                    Debug.WriteLine("CusGroupName : " + selectedCusGroup.CusGroupname);
                    if (!_reset) 搜索();
                }
                OnPropertyChanged(nameof(SelectedCusGroup));
            }
        }

        /// <summary>
        /// 获取数据库发票系列
        /// </summary>
        /// <returns></returns>
        public List<string> 多发票序列名称()
        {
            // With no multi-site entry selected, the session's own connection is used; otherwise a
            // connection is opened from the selected entry, passed as both arguments. The
            // InvoiceTitle of each row is returned, with no duplicates removed.
            IFreeSql fsql = (多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定));
            return fsql.Select<InvoiceSerialInfo>().ToList(x => x.InvoiceTitle);
        }


        private string _subDirectory = "Client";
        public override string 子目录
        {
            get { return _subDirectory; }
            set
            {
                // The comparison is ordinal, so a value that differs only in letter case still
                // counts as a change and is raised.
                if (string.Equals(_subDirectory, value, System.StringComparison.Ordinal)) return;
                _subDirectory = value;
                OnPropertyChanged(nameof(子目录));
            }
        }


        public override void 自定义AddNewItem()
        {
            // Each item created through the base add path starts with CustomerID "0".
            objOneItem.CustomerID = "0";
        }



        public override async void 自定义查询(BindingList<ResCustomersDto> itemList)
        {
            // Open orders are read in full and synchronously, without paging, before the customer
            // page is fetched; only the fields later copied onto table rows are projected.
            var tickets = Fsql.Select<ResOrders>().Where(a => a.Status != OrderStatus.已结账 && a.Status != OrderStatus.注销)
                .ToList(a => new
                {
                    a.CustomerID,
                    a.Status,
                    a.OrderID,
                    a.RequiredDate,
                    a.ShipType,
                    a.SubTotal,
                    a.ShipCustomerID,
                });

            // The search text matches company name or phone as a substring, and a group ID of -1
            // (the "全部" entry) leaves the group filter off. Sorting by ID length before ID gives
            // natural order for numeric IDs: "10", "2", "9" come out as 2, 9, 10 instead of 10, 2,
            // 9. Count stores the total number of matches in 记录数量 before Page takes page 页码 of
            // size 分页数量.
            var select = Fsql.Select<ResCustomersDto>()
                .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.CompanyName.Contains(SearchText) || a.Phone.Contains(SearchText))
            .WhereIf(SelectedCusGroup != null && SelectedCusGroup.CusGroupID != -1, a => a.CusGroup == SelectedCusGroup.CusGroupID)
            .OrderBy(a => a.CusGroup)
            .OrderBy(a => a.CustomerID.Length)
            .OrderBy(a => a.CustomerID)
            .Count(out 记录数量)
            .Page(this.页码, this.分页数量);

            // The query generation is captured before the await; if 查询代次 differs when the rows
            // arrive, the method returns without touching the lists, so a result that finishes
            // late cannot overwrite a newer one.
            var 代次 = 查询代次;
            var tables = isAsync搜索
                ? await select.ToListAsync()
                : select.ToList();
            if (代次 != 查询代次) return;

            //合并客户信息和订单信息
            var result = tickets.Where(a => a.CustomerID != null).ToList();
            foreach (var ordersDto2 in result)
            {
                var customer = tables.FirstOrDefault(a => a.CustomerID.Equals(ordersDto2.CustomerID));
                if (customer != null)
                {
                    customer.Status = ordersDto2.Status?.ToString();
                    customer.OrderID = ordersDto2.OrderID;
                    customer.RequiredDate = ordersDto2.RequiredDate;
                    customer.ShipType = ordersDto2.ShipType;
                    // A null subtotal shows as zero with two decimals; 12.5 becomes "12.50€", and
                    // the separators follow the current culture.
                    customer.SubTotalFormat = ordersDto2.SubTotal.GetValueOrDefault().ToString("N2") + "€";
                    customer.ShipCustomerID = ordersDto2.ShipCustomerID;
                }
            }

            foreach (var item in tables)
            {
                // ShipCustomerID becomes a display marker: a row with any ship customer shows "* "
                // followed by its own CompanyName, and any other row gets an empty string. Each
                // row is then appended to both _itemList and ItemListOb.
                item.ShipCustomerID = string.IsNullOrEmpty(item.ShipCustomerID) ? "" : "* " + item.CompanyName;
                _itemList.Add(item);
                ItemListOb.Add(item);
            }
            // The first completed query starts the group load; since 餐馆客户分组加载 is async void, it is
            // not awaited and the groups arrive later.
            if (CusGroups == null) 餐馆客户分组加载();

        }

        public async void 餐馆客户分组加载()
        {
            var res = await Fsql.Select<CusGroupName>().OrderBy(a => a.CusGroupID).ToListAsync();
            // The synthetic "全部" entry sits at index 0 with ID -1, the value 自定义查询 treats as "no
            // group filter".
            res.Insert(0, new CusGroupName()
            {
                CusGroupname = "全部",
                CusGroupID = -1
            });
            CusGroups = res;
        }

        private ResCustomersDto selectTable;
        public ResCustomersDto SelectTable
        {
            get => selectTable;
            set
            {
                if (Equals(selectTable, value)) return;
                if (SetProperty(ref selectTable, value))
                {
                    // Only a non-null new selection acts: 显示 turns false, false is sent under the
                    // "HideOrders" token, and the table itself is sent under "SelectTable" to
                    // recipients registered for those tokens. Clearing the selection sends
                    // nothing.
                    if (value != null)
                    {
                        显示 = false;
                        Messenger.Default.Send<bool>(false, "HideOrders");
                        Messenger.Default.Send(SelectTable, "SelectTable");
                    }

                }
                OnPropertyChanged(nameof(SelectTable));
            }
        }


        public class ClassCustomer
        {
            public void initDesk()
            {
                // The left join lists every customer together with the columns of its open order,
                // so tables with no open order still appear with nulls. selectCusGroup is spliced
                // in before ORDER BY and must carry its own WHERE. When OrderbyBusyDesk is set,
                // status sorts first in descending order; otherwise the ordering matches 自定义查询.
                var SQLString = @"SELECT   Customers.CompanyName, Customers.CustomerID, Customers.Phone, derivedtbl_1.Status, derivedtbl_1.OrderID, 
                            derivedtbl_1.RequiredDate, derivedtbl_1.ShipType, derivedtbl_1.SubTotal,derivedtbl_1.ShipCustomerID,Customers.Color
            FROM      Customers LEFT OUTER JOIN
                                (SELECT CustomerID, [Status], OrderID, RequiredDate, ShipType, SubTotal, ShipCustomerID
                                 FROM      Orders
                                 WHERE   ([Status] <> N'注销') and([Status] <> N'已结账')) AS derivedtbl_1 ON Customers.CustomerID = derivedtbl_1.CustomerID " + selectCusGroup + @"
                        ORDER BY " + (this.OrderbyBusyDesk ? "derivedtbl_1.Status DESC," : "") + @"
                        CusGroup,LEN(Customers.CustomerID), Customers.CustomerID ";
            }

            private bool OrderbyBusyDesk { get; set; } = false;

            /// <summary>
            /// The default filter keeps only group 1 and is padded with spaces so it can be
            /// concatenated directly into the query.
            /// </summary>
            private string selectCusGroup { get; set; } = " where CusGroup = 1 ";
        }


        public class ClassProduct
        {
        }

        public class ClassPrintTicket
        {
        }

        public class ClassConfig
        {
            public static void initConfig(object flpApp)
            {
                // Two key names, km800 and ExpiredDate, are excluded from the configuration
                // listing.
                var SQLString = @"SELECT ID,Descr,keyname,kevalue FROM configWeb where keyname<> 'km800' and keyname<> 'ExpiredDate'";
            }

            public static void refreshConfig(object flpApp, string serch = "")
            {
                var SQLString = @"SELECT ID,Descr,keyname,kevalue FROM configWeb where keyname<> 'km800' and keyname<> 'ExpiredDate'";
                // An empty term keeps the base query; otherwise the term is matched as a substring
                // of the description, key or value. A null term throws on Length.
                if (serch.Length > 0)
                    SQLString = @"SELECT ID,Descr,keyname,kevalue FROM configWeb where keyname<> 'km800' and keyname<> 'ExpiredDate' and (Descr like '%" + serch + "%' or  keyname like '%" + serch + "%' or  kevalue like '%" + serch + "%')";

            }
        }


        public class ClassReport
        {
            /// <summary>
            /// These flags choose the report variant: a month instead of a day range, app orders
            /// only, the history table, and per-day grouping of history.
            /// </summary>
            public bool isReportMounth = false;
            public bool isOrderListOnlyApp = false;
            public bool isReportHistory = false;
            public bool isReportHistoryByDay = false;

            public void loadReportDaySum(string tablename, string strSQLDate)
            {
                // Produces one totals row: the ticket count and the sums of subtotal and each
                // payment column over the given table and condition, with the count and Body cast
                // to text.
                var SQLString5 = @"SELECT cast(COUNT(*) as varchar(max)) as 'Ticket',       
            SUM(SubTotal) AS SubTotal,
            SUM(Cash) AS  Cash,
            SUM(VISA) AS VISA,
            SUM(PayOthers) AS  PayOthers,
            SUM(Vouchers) AS Vouchers,
            cast(SUM(Body) as varchar(max)) AS  Body
        FROM " + tablename + @"
                WHERE  " + strSQLDate + @"
                ";
            }

            public void loadReportDay(object flpApp, string status = "已结账", DateTime? orderDate1 = null, string orderDate2 = "")
            {
                var strSQLDate = "";
                // Given a date, the filter matches the same calendar day by comparing style-23
                // (yyyy-mm-dd) text, and month mode matches month and year instead. Without a
                // date, it matches the current year. The date is inlined in its default string
                // form, so the server has to parse that text as a datetime.
                if (orderDate1 != null)
                {
                    strSQLDate = $"CONVERT(varchar(100), RequiredDate, 23) = CONVERT(varchar(100),CONVERT(datetime,'{orderDate1}'), 23) ";
                    if (isReportMounth)
                    {
                        strSQLDate = $@"DATEPART(m,CONVERT(varchar(100), RequiredDate, 23)) 
                                = DATEPART(m, CONVERT(varchar(100), CONVERT(datetime, '{orderDate1}'), 23))
                                        and
                                        DATEPART(YYYY, CONVERT(varchar(100), RequiredDate, 23))
                                = DATEPART(YYYY, CONVERT(varchar(100), CONVERT(datetime, '{orderDate1}'), 23)) ";
                    }
                }
                else
                {
                    strSQLDate = $"DATEPART(YYYY,CONVERT(varchar(100), RequiredDate, 23)) =DATEPART(YYYY, CONVERT(varchar(100),CONVERT(datetime,'{DateTime.Now}'), 23)) ";
                }

                // OrderDate is rendered dd/mm/yyyy (style 103), with HisTotal added in parentheses
                // when it exceeds SubTotal. FacturaID joins InvoiceLabel with the bracketed
                // FacturaID. The app-only flag keeps orders whose CustomerID is longer than 3
                // bytes.
                var SQLString = @"
                        SELECT
                        CustomerID,
                        ShipCity,
                        OrderID,
                        CONVERT(VARCHAR(100), OrderDate, 103) + case when HisTotal> SubTotal then ' (' + cast(HisTotal as varchar(max)) + ')'  else '' end as OrderDate,
                        [Status], 
                        Cash,
                        VISA,
                        PayOthers,
                        Vouchers,
                        SubTotal, 
                        CASE WHEN InvoiceLabel IS NOT NULL THEN InvoiceLabel else '' end + case when FacturaID is not null then ' [' + cast(FacturaID as varchar(max)) + ']'   else '' end as FacturaID
                        FROM Orders
                        where([Status] = N'" + status + @"') and " + strSQLDate + @"
                    " + (this.isOrderListOnlyApp ? "and DATALENGTH([CustomerID])>3" : "") + @"
                    ORDER BY  OrderID,OrderDate ";

                if (isReportHistory)
                {
                    if (this.isReportHistoryByDay)
                    {
                        // Per-day history folds each day's orders into one row: OrderID holds the
                        // date text and OrderDate holds "Ticket:" plus the count, keeping the same
                        // column names as the other variants.
                        SQLString = @"
                                SELECT
                                '' AS CustomerID,
                                '' AS ShipCity, 'Ticket:' + cast(count(*) as varchar(max)) AS OrderDate,
                                CONVERT(VARCHAR(100), OrderDate, 103) AS OrderID,
                                '' AS Status,
                                sum(Cash) as Cash, 
                                sum(VISA) as VISA, 
                                sum(PayOthers) as PayOthers, 
                                sum(Vouchers) as Vouchers, 
                                sum(SubTotal) as SubTotal, 
                                '' AS FacturaID
                                FROM Orders_hitory
                                WHERE " + strSQLDate + @"
                                                GROUP BY   CONVERT(VARCHAR(100), OrderDate, 103)
                                ORDER BY OrderID";
                    }
                    else
                    {
                        // Detailed history rows reuse the same column names, putting FacturaID
                        // under OrderID and CustomerID under ShipCity.
                        SQLString = @"
                                SELECT
                                CustomerID,
                                CustomerID as ShipCity, 
                                FacturaID as OrderID,
                                CONVERT(VARCHAR(100), OrderDate, 103) as OrderDate,
                                '' as [Status], 
                                Cash,
                                VISA,
                                PayOthers,
                                Vouchers,
                                SubTotal,
                                '' as FacturaID
                                FROM Orders_hitory
                                where " + strSQLDate + @"
                            ORDER BY  OrderID,OrderDate ";
                    }

                    // History totals use the date filter alone, while Orders totals also filter on
                    // the requested status.
                    loadReportDaySum("Orders_hitory", strSQLDate);
                }
                else
                {
                    loadReportDaySum("Orders", "([Status]=N'" + status + "') and " + strSQLDate);
                }
            }



            public void loadReportDayDetalis(object flpApp, string SQL_OrderID)
            {

                // Sums quantities for one order grouped by code, name, price and quantity;
                // SQL_OrderID is inlined unquoted, so it must be numeric text.
                var SQLString = @"SELECT   UserCode, ProductName, UnitPrice, sum(Quantity) as Quantity
                                FROM [Order Details] where OrderID =" + SQL_OrderID + @"
                                                GROUP BY UserCode, ProductName, UnitPrice, Quantity ";
                if (isReportHistory)
                {
                    SQLString = @"SELECT   UserCode, ProductName, UnitPrice, sum(Quantity) as Quantity
                                FROM      Orders_hitory_Details where OrderID =" + SQL_OrderID + @"
                                                GROUP BY UserCode, ProductName, UnitPrice, Quantity ";
                }


            }

            public static void loadReportDIY(object flpApp, int reporttype = 0)
            {
                // Lists products with a positive UnitsOnOrder, valued as price times units and
                // ordered from the largest quantity down.
                var SQLString = @"SELECT
                    UserCode,
                    ProductName,
                    UnitsOnOrder,
                    UnitPrice* UnitsOnOrder as subtotal
                    FROM
                    Products
                    where UnitsOnOrder is not null and UnitsOnOrder > 0
                    ORDER BY UnitsOnOrder desc ";
            }

        }




    }
}
