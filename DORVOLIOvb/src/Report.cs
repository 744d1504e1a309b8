/*
 * Builds SQL Server query text and multi-statement scripts for reports on orders, purchases,
 * customers, products and taxes. Nothing here opens a connection or runs a command: each public
 * member hands a string to the caller to execute. Nested static classes group the strings by the
 * data set they fill. Some are constants; others are methods that splice dates, ids and search
 * text in at call time. The line-level money formulas in the public static fields at the top are
 * interpolated into many queries, so editing one changes every report built from it afterwards.
 * Many string arguments pass through EscapeSql or QuoteSql before splicing.
 */
using DORVOLIO.Extensions;
using System;

namespace DORVOLIO.vb
{
    /// <summary>
    /// Holds only static members and no instance state. Every string is therefore built from its
    /// arguments and the static fields below.
    /// </summary>
    public class Report
    {
        /// <summary>
        /// Purchase-line amount after a percentage discount: UnitPrice × Quantity × (100 −
        /// Discount) / 100. Example: price 10, quantity 3, discount 20 gives 30 × 80 / 100 = 24, so
        /// Discount is read as a whole-number percent. These fields are public and not readonly.
        /// Assigning a new expression to one changes every method-built query that splices it from
        /// then on.
        /// </summary>
        public static string 进货成本 = "([Purchase Details].UnitPrice * [Purchase Details].Quantity)  * (100 - [Purchase Details].Discount) / 100";
        /// <summary>
        /// Sales-line cost: the purchase unit price stored on the order line times Quantity, with
        /// no discount applied. Example: UnitPricePuchase 5 and quantity 3 give 15. The column name
        /// is spelled UnitPricePuchase here and in every query that uses it.
        /// </summary>
        public static string 成本 = "[Order Details].UnitPricePuchase * [Order Details].Quantity";
        /// <summary>
        /// Order-line net sales: UnitPrice × Quantity reduced by Discount percent. Example: price
        /// 10, quantity 3, discount 20 gives 24. The text is spliced raw into SUM(...), into
        /// arithmetic with TaxC and Tax, and into per-line columns across the tax, history and
        /// top-product queries.
        /// </summary>
        public static string 销售额 = "([Order Details].UnitPrice * [Order Details].Quantity) * (100 - [Order Details].Discount) / 100";
        /// <summary>
        /// Order-line profit: the discounted unit price minus UnitPricePuchase, times Quantity.
        /// Example: price 10, discount 20, purchase price 5, quantity 3 gives (8 − 5) × 3 = 9. For
        /// the same line this equals 销售额 minus 成本.
        /// </summary>
        public static string 利润 = "([Order Details].UnitPrice  * (100 - [Order Details].Discount) / 100 - [Order Details].UnitPricePuchase) * [Order Details].Quantity";
        /// <summary>
        /// Like 销售额, but both EDiscount and Discount are subtracted from 100 before scaling, so the
        /// two percentages add rather than compound. Example: price 10, quantity 3, EDiscount 5,
        /// discount 20 gives 30 × 75 / 100 = 22.5.
        /// </summary>
        public static string 销售额II = "([Order Details].UnitPrice * [Order Details].Quantity) * (100 - [Order Details].EDiscount - [Order Details].Discount) / 100";
        /// <summary>
        /// Profit counterpart of 销售额II: the unit price reduced by EDiscount plus Discount, minus
        /// UnitPricePuchase, times Quantity. Example: price 10, EDiscount 5, discount 20, purchase
        /// price 5, quantity 3 gives (7.5 − 5) × 3 = 7.5.
        /// </summary>
        public static string 利润II = "([Order Details].UnitPrice * (100 - [Order Details].EDiscount - [Order Details].Discount) / 100 - [Order Details].UnitPricePuchase) * [Order Details].Quantity";

        /// <summary>
        /// Doubles every single quote so the text can sit inside a T-SQL quoted literal; a'b
        /// becomes a''b. Null input returns null through the ?. operator, and string interpolation
        /// then renders it as empty text. The method adds no surrounding quotes and leaves % and _
        /// alone, so in LIKE patterns those still act as wildcards.
        /// </summary>
        private static string EscapeSql(string text) => text?.Replace("'", "''");

        /// <summary>
        /// Wraps the escaped text as a Unicode literal N'…', so the value compares as nvarchar.
        /// Example: ab'c becomes N'ab''c'. A null argument yields N'', because interpolating null
        /// inserts nothing. A null id therefore matches only empty values, never SQL NULL.
        /// </summary>
        private static string QuoteSql(string text) => $"N'{EscapeSql(text)}'";

        /// <summary>
        /// Units2InStock and Units3InStock divide UnitsInStock by the two pack sizes. isnull
        /// replaces only NULL pack sizes with 1, so a stored 0 still reaches the division. A NULL
        /// UnitsInStock makes both quotients NULL, while the UnitsInStock column itself is
        /// coalesced to 0.
        /// </summary>
        public class ProductsLiteTableAdapter
        {
            /// <summary>
            /// Returns a verbatim, non-interpolated template whose only placeholder is {0} after
            /// WHERE. The caller must fill it with a complete condition, for example through
            /// string.Format, or the text is not valid SQL. The discount CASE returns Discount only
            /// while it is positive and today lies inside its window, where a NULL start or expiry
            /// date leaves that side open; otherwise it returns 0. Example: Discount 10, start
            /// NULL, expiry in the future gives 10; an expiry in the past gives 0.
            /// </summary>
            public static string FillOrderForm() => @"
                SELECT 
                    BarCode, 
                    UserCode, 
                    CASE WHEN Discontinued is null then 0 else Discontinued end as Discontinued, 
                    (CASE WHEN Discount > 0 AND (DtoStartDate <= GETDATE() AND DtoExipDate >= GETDATE())  THEN Discount
                      WHEN Discount > 0 AND (DtoStartDate  IS NULL AND DtoExipDate >= GETDATE()) THEN Discount
                      WHEN Discount > 0 AND (DtoExipDate  IS NULL AND DtoStartDate <= GETDATE()) THEN Discount   
                      WHEN Discount > 0   AND (DtoStartDate  IS NULL and DtoExipDate  IS NULL) THEN Discount ELSE 0 END) AS Discount,
                    PriceFactory, 
                    isnull(PricePurchase,0) as PricePurchase,  
                    ProductID, ProductName, ProductName2, ProductName3, 
                    isnull(QuantityPerUnit,1) as QuantityPerUnit, 
                    isnull(QuantityPerUnit2nd,1) as QuantityPerUnit2nd, 
                    Remark, ReorderLevel, SupplierID, Tax, 
                    isnull(UnitPrice,0) as UnitPrice,
                    isnull(UnitPrice2,0) as UnitPrice2, 
                    isnull(UnitPrice3,0) as UnitPrice3, 
                    isnull(UnitPrice4,0) as UnitPrice4, 
                    isnull(UnitPrice5,0) as UnitPrice5, 
                    isnull(UnitPrice6,0) as UnitPrice6, 
                    isnull(UnitPrice7,0) as UnitPrice7, 
                    isnull(UnitPrice8,0) as UnitPrice8, 
                    UnitsInStock / isnull(QuantityPerUnit,1) AS Units2InStock, 
                    UnitsInStock / isnull(QuantityPerUnit2nd,1) AS Units3InStock, 
                    isnull(UnitsInStock,0) as UnitsInStock 
                FROM Products WHERE {0}";
        }

        public class OrdersTableAdapter
        {
            /// <summary>
            /// Selects the header row of one order; the id is spliced through QuoteSql, so any
            /// quotes in it are doubled. The LEFT OUTER JOIN keeps an order whose CustomerID has no
            /// Customers row. In that case the column aliased ShipCountry, which carries
            /// Customers.CompanyName, is NULL.
            /// </summary>
            public static string FillByOrderID(string OrderID) => $@"
                SELECT   Orders.AccountReceivable, Orders.AlbaranID, Orders.Amount, Orders.AttachTax, Orders.Cash, Orders.CloseDate, 
                                Orders.CloseTime, Orders.CustomerID, Orders.Del, Orders.Discount, Orders.Employe, Orders.EmployeeID, 
                                Orders.FacturaID, Orders.FacturaID2, Orders.FacturaID3, Orders.Final, Orders.Freight, Orders.LimitDate, 
                                Orders.MakeVoucher, Orders.OrderDate, Orders.OrderID, Orders.OrderTime, Orders.PayMode, Orders.PayOthers, 
                                Orders.PriceBase, Orders.PriceIncTax, Orders.Profits, Orders.Receivd, Orders.Remark, Orders.RequiredDate, 
                                Orders.ShipAddress, Orders.ShipCity, Orders.ShipName, Orders.ShipPostalCode, Orders.ShipRegion, Orders.ShipVia, 
                                Orders.ShippedDate, Orders.Status, Orders.SubTotal, Orders.TaxC, Orders.TaxInclude, Orders.VISA, 
                                Orders.ValueAddTax, Orders.Vouchers, Orders.VouchersID, Customers.CompanyName AS ShipCountry, Orders.Bank, 
                                Orders.TaxType, Orders.OrderType, Orders.SalesMan, Orders.fjson, Orders.ED, Orders.EDInc, Orders.EDGProfits, 
                                Orders.DGProfits, Orders.DG, Orders.ETotal 
                                FROM      Orders LEFT OUTER JOIN 
                                Customers ON Orders.CustomerID = Customers.CustomerID 
                                WHERE   (Orders.OrderID = {QuoteSql(OrderID)}) 
                                ORDER BY Orders.OrderID";
        }

        public class ClassCustomerOrdersOfPayStatus
        {
            /// <summary>
            /// Lists every order with the status literal, whatever its balance or Final flag. NoPay
            /// and PayStatus carry the same difference under two names. The INNER JOIN drops orders
            /// whose customer row is missing, and a NULL PayDays makes Expr1 NULL.
            /// </summary>
            public static readonly string CustomerOrdersOfPayStatus_Fill = @"
                SELECT Orders.OrderID, Orders.CustomerID, Customers.CompanyName, Orders.OrderDate, 
                    Orders.EmployeeID,Orders.Final, Orders.Status,Orders.FacturaID, Orders.AlbaranID, 
                    Orders.SubTotal, Orders.Receivd, Orders.Cash, Orders.VISA, Orders.PayOthers,Orders.Bank,
                    Customers.Phone, Customers.PayDays, 
                    CONVERT(DATETIME,Orders.OrderDate + Customers.PayDays, 102) AS Expr1,
                    Orders.SubTotal-Orders.Receivd as NoPay ,
                    Orders.SubTotal-Orders.Receivd as PayStatus   
                FROM    Orders INNER JOIN 
                        Customers ON Orders.CustomerID = Customers.CustomerID 
                WHERE    (Orders.Status = N'已结账') 
                ORDER BY Orders.OrderID";

            public static readonly string CustomerOrdersOfPayStatus_Fillby = @"
                SELECT Orders.OrderID, Orders.CustomerID, Customers.CompanyName, Orders.OrderDate, 
                    Orders.EmployeeID,Orders.Final, Orders.Status,Orders.FacturaID, Orders.AlbaranID, 
                    Orders.SubTotal, Orders.Receivd, Orders.Cash, Orders.VISA, Orders.PayOthers,Orders.Bank,
                    Customers.Phone, Customers.PayDays, 
                    CONVERT(DATETIME,Orders.OrderDate + Customers.PayDays, 102) AS Expr1,
                    Orders.SubTotal-Orders.Receivd as NoPay ,
                    Orders.SubTotal-Orders.Receivd as PayStatus  
                FROM    Orders INNER JOIN
                        Customers ON Orders.CustomerID = Customers.CustomerID 
                WHERE   Orders.CustomerID = @CustomerID and (Orders.SubTotal <> Orders.Receivd) and (Orders.Status = N'已结账')  
                ORDER BY Orders.OrderID";

            /// <summary>
            /// Rolls open orders up to one row per customer and also requires Final = N'1'. Orders
            /// with equal SubTotal and Receivd are excluded before summing, so SubTotal here totals
            /// only unsettled orders. Example: open orders of 100/40 and 50/0 give SubTotal 150,
            /// Receivd 40 and Nopay 110.
            /// </summary>
            public static readonly string CustomerOrdersOfPayStatus_FillByTOTAL = @"
                SELECT   Orders.CustomerID, Customers.CompanyName, Customers.Phone, 
                        SUM(Orders.SubTotal) AS SubTotal,
		                SUM(Orders.Receivd) AS Receivd, 
                        SUM(Orders.Cash) AS Cash, 
		                SUM(Orders.VISA) AS VISA, 
                        SUM(Orders.PayOthers) AS PayOthers,
		                SUM(Orders.Bank) AS Bank, 
		                SUM(Orders.SubTotal-Orders.Receivd) as Nopay   
                FROM    Orders INNER JOIN
                        Customers ON Orders.CustomerID = Customers.CustomerID 
                WHERE   (Orders.SubTotal <> Orders.Receivd) AND 
                        (Orders.Final = N'1') AND 
                        (Orders.Status = N'已结账') 
                GROUP BY Orders.CustomerID, Customers.CompanyName, Customers.Phone";

            /// <summary>
            /// Same row shape as CustomerOrdersOfPayStatus_Fill, limited to Final = N'1' orders
            /// with a non-zero balance. Rows sort by customer name and then order date, so each
            /// customer's open orders read in date sequence.
            /// </summary>
            public static readonly string CustomerOrdersOfPayStatus_FillBySubtotalNotMatchReceivd = @"
                SELECT Orders.OrderID, Orders.CustomerID, Customers.CompanyName, Orders.OrderDate, 
                        Orders.EmployeeID,Orders.Final, Orders.Status,Orders.FacturaID, Orders.AlbaranID, 
                        Orders.SubTotal, Orders.Receivd, Orders.Cash, Orders.VISA, Orders.PayOthers,Orders.Bank,
                        Customers.Phone, Customers.PayDays, 
                        CONVERT(DATETIME,Orders.OrderDate + Customers.PayDays, 102) AS Expr1,
                        Orders.SubTotal-Orders.Receivd as NoPay ,
                        Orders.SubTotal-Orders.Receivd as PayStatus  
                FROM      Orders INNER JOIN 
                        Customers ON Orders.CustomerID = Customers.CustomerID 
                WHERE   (Orders.SubTotal <> Orders.Receivd) AND  
                        (Orders.Final = N'1')  AND 
                        (Orders.Status = N'已结账') 
                ORDER BY Customers.CompanyName, Orders.OrderDate";

            public static readonly string CustomerOrdersOfPayStatus_FillByPassDate = @"
                SELECT Orders.OrderID, Orders.CustomerID, Customers.CompanyName, Orders.OrderDate, 
                        Orders.EmployeeID,Orders.Final, Orders.Status,Orders.FacturaID, Orders.AlbaranID, 
                        Orders.SubTotal, Orders.Receivd, Orders.Cash, Orders.VISA, Orders.PayOthers,Orders.Bank,
                        Customers.Phone, Customers.PayDays, 
                        CONVERT(DATETIME,Orders.OrderDate + Customers.PayDays, 102) AS Expr1,
                        Orders.SubTotal-Orders.Receivd as NoPay ,
                        Orders.SubTotal-Orders.Receivd as PayStatus  
                FROM      Orders INNER JOIN 
                        Customers ON Orders.CustomerID = Customers.CustomerID 
                        WHERE   (Orders.SubTotal <> Orders.Receivd) AND  
                                        (Orders.Final = N'1') AND (Orders.Status = N'已结账') AND  
                                        (NOT (Customers.PayDays IS NULL)) AND (CONVERT(DATETIME,Orders.OrderDate + Customers.PayDays, 102) <= @date) 
                        ORDER BY Customers.CompanyName, Orders.OrderDate";

            public static readonly string Order_ScalarQueryCIDNoPay = @"
                SELECT   SUM(SubTotal - Receivd) AS Expr1 
                        FROM      Orders 
                        WHERE   (SubTotal <> Receivd) AND (CustomerID = @CustomerID) AND (Final = N'1') AND (Status = N'已结账')";

            /// <summary>
            /// Sums SubTotal over the same orders as Order_ScalarQueryCIDNoPay. For one customer
            /// the pair gives the billed amount and the amount still owed on the same set of
            /// orders; both are NULL when no order matches.
            /// </summary>
            public static readonly string Order_ScalarQueryCIDTotal = @"
                SELECT   SUM(SubTotal) AS Expr1 
                        FROM      Orders 
                        WHERE   (SubTotal <> Receivd) AND (CustomerID = @CustomerID) AND (Final = N'1') AND (Status = N'已结账')";

            /// <summary>
            /// The open-balance total without the customer filter, taken over every open final
            /// order that has the status literal.
            /// </summary>
            public static readonly string Order_ScalarQueryNoPayTotal = @"
                SELECT   SUM(SubTotal - Receivd) AS Expr1 
                        FROM      Orders 
                        WHERE   (SubTotal <> Receivd) AND (Final = N'1') AND (Status = N'已结账')";

            /// <summary>
            /// SubTotal counterpart of Order_ScalarQueryNoPayTotal over the same rows. Total minus
            /// NoPayTotal equals the sum of Receivd on those orders, provided no column is NULL.
            /// </summary>
            public static readonly string Order_ScalarQueryTotal = @"
                SELECT   SUM(SubTotal) AS Expr1 
                        FROM      Orders  
                        WHERE   (SubTotal <> Receivd) AND (Final = N'1') AND (Status = N'已结账')";

            public static readonly string Order_ScalarQueryPassDateNoPayTotal = @"
                SELECT   SUM(Orders.SubTotal - Orders.Receivd) AS Expr1 
                FROM      Orders INNER JOIN 
                        Customers ON Orders.CustomerID = Customers.CustomerID 
                WHERE   (Orders.SubTotal <> Orders.Receivd) AND 
		                (Orders.Final = N'1') AND (Orders.Status = N'已结账') AND 
		                (NOT (Customers.PayDays IS NULL)) AND (CONVERT(DATETIME,Orders.OrderDate + Customers.PayDays, 102) <= @date)";

            /// <summary>
            /// SubTotal over the same overdue rows as Order_ScalarQueryPassDateNoPayTotal; NULL
            /// when nothing is overdue.
            /// </summary>
            public static readonly string Order_ScalarQueryPassDateTotal = @"
                SELECT   SUM(Orders.SubTotal) AS Expr1
                FROM      Orders INNER JOIN 
                        Customers ON Orders.CustomerID = Customers.CustomerID 
                WHERE   (Orders.SubTotal <> Orders.Receivd) AND 
                        (Orders.Final = N'1') AND (Orders.Status = N'已结账') AND 
                        (NOT (Customers.PayDays IS NULL)) AND (CONVERT(DATETIME,Orders.OrderDate + Customers.PayDays, 102) <= @date)";

            /// <summary>
            /// Open orders between two dates, inclusive at both ends because BETWEEN includes its
            /// bounds. Dates use the 's' pattern yyyy-MM-ddTHH:mm:ss, which does not depend on the
            /// current culture, and they keep their time part. A date2 at midnight therefore leaves
            /// out later orders that same day if OrderDate stores times. This range query has no
            /// Final filter.
            /// </summary>
            public static string CustomerOrdersOfPayStatus_FillBy2Dates(DateTime date1, DateTime date2) => $@"
                SELECT Orders.OrderID, Orders.CustomerID, Customers.CompanyName, Orders.OrderDate, 
                        Orders.EmployeeID,Orders.Final, Orders.Status,Orders.FacturaID, Orders.AlbaranID, 
                        Orders.SubTotal, Orders.Receivd, Orders.Cash, Orders.VISA, Orders.PayOthers,Orders.Bank,
                        Customers.Phone, Customers.PayDays, 
                        CONVERT(DATETIME,Orders.OrderDate + Customers.PayDays, 102) AS Expr1,
                        Orders.SubTotal-Orders.Receivd as NoPay ,
                        Orders.SubTotal-Orders.Receivd as PayStatus  
                FROM    Orders INNER JOIN
                        Customers ON Orders.CustomerID = Customers.CustomerID 
                WHERE   (Orders.SubTotal <> Orders.Receivd) and (Orders.Status = N'已结账')  AND 
                        (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}')   
                ORDER BY Orders.OrderID";

            /// <summary>
            /// Adds an employee filter to CustomerOrdersOfPayStatus_FillBy2Dates. empid is an int,
            /// so it is written as a bare number; 7 becomes (Orders.EmployeeID = 7).
            /// </summary>
            public static string CustomerOrdersOfPayStatus_FillBy2DatesEmpid(DateTime date1, DateTime date2, int empid) => $@"
                SELECT Orders.OrderID, Orders.CustomerID, Customers.CompanyName, Orders.OrderDate, 
                        Orders.EmployeeID,Orders.Final, Orders.Status,Orders.FacturaID, Orders.AlbaranID, 
                        Orders.SubTotal, Orders.Receivd, Orders.Cash, Orders.VISA, Orders.PayOthers,Orders.Bank,
                        Customers.Phone, Customers.PayDays, 
                        CONVERT(DATETIME,Orders.OrderDate + Customers.PayDays, 102) AS Expr1,
                        Orders.SubTotal-Orders.Receivd as NoPay ,
                        Orders.SubTotal-Orders.Receivd as PayStatus  
                FROM    Orders INNER JOIN
                        Customers ON Orders.CustomerID = Customers.CustomerID 
                WHERE   (Orders.SubTotal <> Orders.Receivd) and (Orders.Status = N'已结账')  AND 
                        (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}')    AND 
                        (Orders.EmployeeID = {empid})   
                ORDER BY Orders.OrderID";

            /// <summary>
            /// Open balance of final orders dated inside the inclusive range, with the status
            /// literal; NULL when no order matches.
            /// </summary>
            public static string cmdOrder_ScalarQuery2DatesNoPayTotal(DateTime date1, DateTime date2) => $@"
                SELECT   SUM(SubTotal - Receivd) AS Expr1 
                        FROM      Orders 
                        WHERE   (OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (SubTotal <> Receivd) AND (Final = N'1') AND (Status = N'已结账')";

            /// <summary>
            /// SubTotal over the same orders as cmdOrder_ScalarQuery2DatesNoPayTotal, so the two
            /// scalars can be read side by side.
            /// </summary>
            public static string cmdOrder_ScalarQuery2DatesTotal(DateTime date1, DateTime date2) => $@"
                SELECT   SUM(SubTotal) AS Expr1 
                        FROM      Orders 
                        WHERE  (OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND  (SubTotal <> Receivd) AND (Final = N'1') AND (Status = N'已结账')";

            /// <summary>
            /// cmdOrder_ScalarQuery2DatesNoPayTotal restricted to one employee, whose id is written
            /// as a bare integer.
            /// </summary>
            public static string cmdOrder_ScalarQuery2DatesNoPayTotalEmpID(DateTime date1, DateTime date2, int empid) => $@"
                SELECT   SUM(SubTotal - Receivd) AS Expr1 
                        FROM      Orders 
                        WHERE   (OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND 
                        (Orders.EmployeeID = {empid}) AND
                        (SubTotal <> Receivd) AND (Final = N'1') AND (Status = N'已结账')";

            /// <summary>
            /// SubTotal counterpart of cmdOrder_ScalarQuery2DatesNoPayTotalEmpID over the same
            /// rows.
            /// </summary>
            public static string cmdOrder_ScalarQuery2DatesTotalEmpID(DateTime date1, DateTime date2, int empid) => $@"
                SELECT   SUM(SubTotal) AS Expr1 
                        FROM      Orders 
                        WHERE  (OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND 
                        (Orders.EmployeeID = {empid}) AND
                        (SubTotal <> Receivd) AND (Final = N'1') AND (Status = N'已结账')";
        }

        public class ExpenseIncomeTableAdapter
        {
            /// <summary>
            /// Sums ExpenseIncome.Value inside the inclusive date range for one Model value. 方式
            /// passes through EscapeSql and is written as a plain '…' literal. A null 方式 becomes
            /// Model='' and so matches only empty models. The result is NULL when no row matches.
            /// </summary>
            public static string ScalarQueryMountoTotal(DateTime date1, DateTime date2, string 方式) => $@"
                SELECT SUM(Value) AS Value FROM ExpenseIncome WHERE (Date BETWEEN '{date1:s}' AND '{date2:s}') and Model='{EscapeSql(方式)}'";

            /// <summary>
            /// Sums Purchase.SubTotal for final purchases with the status literal inside the range.
            /// Here Final is compared with the number 1, while the order queries compare it with
            /// the literal N'1'.
            /// </summary>
            public static string ScalarQueryPurchaseTotal(DateTime date1, DateTime date2) => $@"
                SELECT     SUM(SubTotal) AS SubTotal   FROM Purchase  WHERE   (OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Final = 1) AND (Status = N'已结账')";
        }

        /// <summary>
        /// Each query returns one aggregate row of order totals split by payment column (Cash,
        /// VISA, PayOthers, Bank), plus Profits, a count, and NeedPay = SUM(SubTotal) −
        /// SUM(Receivd). COUNT(PayOthers) counts rows whose PayOthers is not NULL, zero amounts
        /// included. With no matching orders the row still comes back, with NULL sums and a count
        /// of 0.
        /// </summary>
        public class PayMode2DatesTableAdapter
        {
            /// <summary>
            /// Totals over all orders with the status literal, with no date limit.
            /// </summary>
            public static readonly string FillAll = @"
                SELECT   SUM(SubTotal) AS SubTotal, SUM(Receivd) AS Receivd, SUM(Cash) AS Cash, SUM(VISA) AS VISA, SUM(PayOthers)  AS PayOthers, 
                        SUM(Bank) AS Bank, SUM(Profits) AS Profits, COUNT(PayOthers) AS PayOthersCount,
SUM(SubTotal)-SUM(Receivd) as NeedPay  
                        FROM      Orders 
                        WHERE   (Status = N'已结账')";

            /// <summary>
            /// Date-range form of FillAll, filtered inclusively on OrderDate.
            /// </summary>
            public static string Fill(DateTime date1, DateTime date2) => $@"Select SUM(SubTotal) As SubTotal, 
SUM(Receivd) As Receivd, 
SUM(Cash) As Cash, 
SUM(VISA) As VISA, 
SUM(PayOthers) As PayOthers, 
SUM(Bank) As Bank, 
                        SUM(Profits) As Profits, 
COUNT(PayOthers) As PayOthersCount,
SUM(SubTotal)-SUM(Receivd) as NeedPay 
                        FROM      Orders 
                        WHERE   (OrderDate BETWEEN '{date1:s}' AND '{date2:s}') And (Status = N'已结账')";

            /// <summary>
            /// Cross-joins two one-row aggregates, so the result is always exactly one row.
            /// ReportDay totals the range's orders as Fill does. SSQ totals CustomerPay rows with
            /// Status 1 whose fjson date, read through dbo.fn_parsejson, is in range, splitting
            /// each Receivd by PayMode: 0 Cash, 1 VISA, 2 PayOthers, 3 Bank. Each payment column
            /// and Receivd is ReportDay minus SSQ; order Cash 500 less CustomerPay cash 120 gives
            /// 380. SSQ's CASE turns a NULL sum into 0, so the subtraction keeps the order figure.
            /// NeedPay is computed inside but not returned.
            /// </summary>
            public static string FillByRemovePayBack(DateTime date1, DateTime date2) => $@"Select   ReportDay.SubTotal, ReportDay.Receivd-SSQ.Receivd As Receivd, ReportDay.Cash-SSQ.Cash As Cash, ReportDay.VISA-SSQ.VISA As VISA, ReportDay.PayOthers- SSQ.PayOthers As PayOthers, ReportDay.Bank-SSQ.Bank As Bank, 
                        ReportDay.Profits, ReportDay.PayOthersCount 
FROM      (Select   SUM(SubTotal) As SubTotal, SUM(Receivd) As Receivd, SUM(Cash) As Cash, SUM(VISA) As VISA, 
                                 SUM(PayOthers) As PayOthers, SUM(Bank) As Bank, SUM(Profits) As Profits, COUNT(PayOthers) 
                                 As PayOthersCount,
SUM(SubTotal)-SUM(Receivd) as NeedPay 
                 FROM      Orders
                 WHERE   (OrderDate BETWEEN '{date1:s}' AND '{date2:s}') And (Status = N'已结账')) 
                AS ReportDay CROSS JOIN
(  SELECT   case when SUM( Cash ) IS NULL then 0 else SUM(Cash) END AS Cash, case when SUM( VISA ) IS NULL then 0 else SUM(VISA) END AS VISA, case when SUM( PayOthers ) IS NULL then 0 else SUM(PayOthers) END AS PayOthers, case when SUM( Bank ) IS NULL then 0 else SUM(Bank) END AS Bank, case when SUM( Receivd ) IS NULL then 0 else SUM(Receivd) END AS Receivd
                 FROM      (SELECT   CASE WHEN dbo.fn_parsejson(fjson, 'PayMode') = 0 THEN [Receivd] ELSE 0 END AS Cash, 
                CASE WHEN dbo.fn_parsejson(fjson, 'PayMode') = 1 THEN [Receivd] ELSE 0 END AS VISA, 
                CASE WHEN dbo.fn_parsejson(fjson, 'PayMode') = 2 THEN [Receivd] ELSE 0 END AS PayOthers, 
                CASE WHEN dbo.fn_parsejson(fjson, 'PayMode') = 3 THEN [Receivd] ELSE 0 END AS Bank, Receivd
FROM      CustomerPay
WHERE   (Status = 1) AND (dbo.fn_parsejson(fjson, 'OrderDate') BETWEEN '{date1:s}' AND '{date2:s}')) AS SQ) AS SSQ ";

            /// <summary>
            /// Fill restricted to orders with a positive AlbaranID; a NULL AlbaranID fails both the
            /// &gt; 0 test and the explicit NOT NULL test.
            /// </summary>
            public static string FillByAlbaran2Dates(DateTime date1, DateTime date2) => $@"
                SELECT   SUM(SubTotal) AS SubTotal, SUM(Receivd) AS Receivd, SUM(Cash) AS Cash, SUM(Bank) AS Bank, SUM(VISA) AS VISA,
                        SUM(PayOthers) AS PayOthers, SUM(Profits) AS Profits, COUNT(PayOthers) AS PayOthersCount,
SUM(SubTotal)-SUM(Receivd) as NeedPay  
                        FROM   Orders WHERE   (OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Status = N'已结账') AND (AlbaranID > 0) AND  (NOT (AlbaranID IS NULL))";

            /// <summary>
            /// Same as FillByAlbaran2Dates, but keyed on a positive FacturaID instead.
            /// </summary>
            public static string FillByFac(DateTime date1, DateTime date2) => $@"
                SELECT   SUM(SubTotal) AS SubTotal, SUM(Receivd) AS Receivd, SUM(Cash) AS Cash, SUM(Bank) AS Bank, SUM(VISA) AS VISA, 
                        SUM(PayOthers) AS PayOthers, SUM(Profits) AS Profits, COUNT(PayOthers) AS PayOthersCount,
SUM(SubTotal)-SUM(Receivd) as NeedPay  
                        FROM Orders WHERE   (OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Status = N'已结账') AND (FacturaID > 0) AND (NOT (FacturaID IS NULL))";

            /// <summary>
            /// Fill with the range applied to RequiredDate instead of OrderDate, so each order is
            /// counted by that date.
            /// </summary>
            public static string FillByRequiredDate(DateTime date1, DateTime date2) => $@"Select SUM(SubTotal) As SubTotal, 
SUM(Receivd) As Receivd, 
SUM(Cash) As Cash, SUM(VISA) As VISA, 
SUM(PayOthers) As PayOthers, SUM(Bank) As Bank, 
                        SUM(Profits) As Profits, 
COUNT(PayOthers) As PayOthersCount,
SUM(SubTotal)-SUM(Receivd) as NeedPay 
                        FROM      Orders 
                        WHERE   (RequiredDate BETWEEN '{date1:s}' AND '{date2:s}') And (Status = N'已结账')";

            /// <summary>
            /// RequiredDate-range counterpart of FillByFac, keeping only orders with a positive
            /// FacturaID.
            /// </summary>
            public static string FillByFacTime(DateTime date1, DateTime date2) => $@"Select SUM(SubTotal) As SubTotal, 
SUM(Receivd) As Receivd, 
SUM(Cash) As Cash, SUM(VISA) As VISA, 
SUM(PayOthers) As PayOthers, SUM(Bank) As Bank, 
                        SUM(Profits) As Profits, 
COUNT(PayOthers) As PayOthersCount,
SUM(SubTotal)-SUM(Receivd) as NeedPay 
                        FROM      Orders 
                        WHERE   (RequiredDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Status = N'已结账') AND (FacturaID > 0) AND (NOT (FacturaID IS NULL))";
        }

        /// <summary>
        /// Per-date sales lists with matching scalar totals. Rows group by the exact OrderDate
        /// value, and [Order Record] counts the orders in each group. If OrderDate carries a time
        /// of day, orders at different times form separate rows.
        /// </summary>
        public class Order_Subtotals_MonthTableAdapter
        {
            /// <summary>
            /// Groups every order with the status literal, with no date range.
            /// </summary>
            public static string Fill() => @"
                SELECT OrderDate, SUM(SubTotal) AS Subtotal, COUNT(*) AS [Order Record] 
                FROM [Orders] 
                WHERE (Status = N'已结账') 
                GROUP BY OrderDate";

            /// <summary>
            /// Same grouping limited to the inclusive OrderDate range.
            /// </summary>
            public static string FillBy2Dates(DateTime date1, DateTime date2) => $@"
                SELECT    OrderDate, SUM(SubTotal) AS Subtotal, COUNT(*) AS [Order Record] 
                FROM  [Orders] 
                WHERE    (OrderDate BETWEEN '{date1:s}' AND '{date2:s}') and (Status = N'已结账') 
                GROUP BY OrderDate";

            /// <summary>
            /// A single total of the rows FillBy2Dates lists; summing that list's Subtotal column
            /// gives the same figure.
            /// </summary>
            public static string ScalarQuery(DateTime date1, DateTime date2) => $@"SELECT SUM(SubTotal) AS Expr1 FROM [Orders] WHERE (OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Status = N'已结账')";

            /// <summary>
            /// FillBy2Dates limited to orders with a positive AlbaranID; ScalarQueryAlb2dates
            /// returns the total of these rows.
            /// </summary>
            public static string FillByAlb2Dates(DateTime date1, DateTime date2) => $@"
                SELECT   OrderDate, SUM(SubTotal) AS Subtotal, COUNT(*) AS [Order Record] FROM  [Orders] WHERE   (OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Status = N'已结账') AND (AlbaranID > 0) AND  (NOT (AlbaranID IS NULL)) GROUP BY OrderDate";

            /// <summary>
            /// Total of the rows FillByAlb2Dates lists, in one value; NULL when none match.
            /// </summary>
            public static string ScalarQueryAlb2dates(DateTime date1, DateTime date2) => $@"
                SELECT   SUM(SubTotal) AS Expr1 FROM [Orders] WHERE (OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Status = N'已结账') AND (AlbaranID > 0) AND  (NOT (AlbaranID IS NULL))";

            /// <summary>
            /// Keyed on FacturaID &lt;&gt; 0, so negative ids count here, whereas the
            /// PayMode2DatesTableAdapter queries require FacturaID &gt; 0. Totals from the two
            /// classes can therefore differ when negative ids exist.
            /// </summary>
            public static string FillBy2Dates_Fac(DateTime date1, DateTime date2) => $@"SELECT OrderDate, SUM(SubTotal) AS Subtotal, COUNT(*) AS [Order Record] FROM [Orders] WHERE (OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (FacturaID  <> 0) AND  (NOT (FacturaID IS NULL)) AND (Status = N'已结账') GROUP BY OrderDate";

            /// <summary>
            /// Total of the rows FillBy2Dates_Fac lists, with the same FacturaID &lt;&gt; 0 test.
            /// </summary>
            public static string ScalarQuery2Dates_Fac(DateTime date1, DateTime date2) => $@"
                SELECT SUM(SubTotal) AS Expr1 FROM [Orders] WHERE (OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (FacturaID <> 0) AND (NOT (FacturaID IS NULL)) AND (Status = N'已结账')";
        }

        public class OrdersList
        {
            /// <summary>
            /// Template for the order list. The caller must replace the literal token WHERESTR with
            /// a WHERE clause or with empty text, because WHERESTR is not SQL. UserID is built as
            /// '[' + EmployeeID + ']' + Config.UserID; employee 3 with user name X gives [3]X.
            /// Under the default CONCAT_NULL_YIELDS_NULL setting, an order without a Config row
            /// gets a NULL UserID. NeedPay is SubTotal − Receivd per order.
            /// </summary>
            public static readonly string ac = @"SELECT   Orders.OrderDate, Orders.RequiredDate, Orders.OrderID, Orders.CustomerID, 
                Customers.CompanyName AS ShipCountry, Orders.AlbaranID, Orders.FacturaID, Orders.FacturaID2, Orders.FacturaID3, 
                Orders.Status, Orders.SubTotal, Orders.Receivd,Orders.SubTotal-Orders.Receivd as NeedPay, Orders.Remark, Orders.ShipAddress, Orders.SalesMan, Orders.fjson, 
                Orders.ETotal, Orders.EmployeeID, '[' + CAST(Orders.EmployeeID AS varchar(max)) + ']' + Config.UserID AS UserID 
                FROM Orders LEFT OUTER JOIN Config ON Orders.EmployeeID = Config.EmployeeID LEFT OUTER JOIN Customers ON Orders.CustomerID = Customers.CustomerID 
                WHERESTR 
                ORDER BY Orders.OrderID ";

            public static readonly string sqlArqueo = @"declare @ReportCodeMax int 
set @ReportCodeMax=(select CASE WHEN(max(ReportCode) is null) then 0 else  max(ReportCode) end FROM DayReportCode) 
insert into  DayReportCode  ( OrderDate,ReportCode) (SELECT    Orders.OrderDate,CASE WHEN(DayReportCode.ReportCode is null) then @ReportCodeMax+row_number()over(order by   Orders.OrderDate) else DayReportCode.ReportCode end as ReportCode 
FROM      Orders LEFT OUTER JOIN 
                DayReportCode ON Orders.OrderDate = DayReportCode.OrderDate 
WHERE   (Orders.Status = N'已结账') and DayReportCode.ReportCode is null 
group by Orders.OrderDate,Orders.Status,DayReportCode.ReportCode 
 )";
        }

        /// <summary>
        /// Line lists of one order. Most variants group by the line's product, price, codes, name,
        /// discount, pack sizes and tax, summing Quantity and the money columns, so repeated lines
        /// of the same product merge. Example: two lines of one product at the same price with
        /// quantities 2 and 3 become one row with QuantityTotal 5; at different prices they stay
        /// two rows. The order id is spliced through QuoteSql, and TOP (100) PERCENT returns every
        /// row.
        /// </summary>
        public class Order_Details_TicketTableAdapter
        {
            /// <summary>
            /// Returns the storage location both as StorageLocation and in the UserCode column, and
            /// puts 'UserCode [ BarCode ]' in the BarCode column; codes A1 and 123 give A1 [ 123 ].
            /// The RIGHT OUTER JOIN to Products is filtered on [Order Details].OrderID, which is
            /// NULL for products without a line, so only this order's lines return. Remark is
            /// grouped, so otherwise equal lines with different remarks stay apart.
            /// </summary>
            public static string 出货单FillByStorageLocation(string OrderID) => $@"
                SELECT   TOP (100) PERCENT [Order Details].ProductID, 
                SUM([Order Details].Quantity) AS QuantityTotal, 
                [Order Details].UnitPrice, 
                ISNULL(Products.StorageLocation,'') as UserCode,
                [Order Details].UserCode + ' [ ' + [Order Details].BarCode +' ]' as BarCode, 
                [Order Details].ProductName, 
                [Order Details].QuantityPerUnit2nd, 
                [Order Details].QuantityPerUnit, 
                [Order Details].Discount, 
                [Order Details].Tax, 
                SUM([Order Details].PriceBase) AS PriceBase, 
                SUM([Order Details].PriceIncTax) AS PriceIncTax, 
                SUM([Order Details].TaxC) AS TaxC,
                ISNULL(Products.StorageLocation,'') as StorageLocation,
                ISNULL(Products.ProductName2,'') as ProductName2,
                [Order Details].Remark 
FROM      [Order Details] RIGHT OUTER JOIN
                Products ON [Order Details].ProductID = Products.ProductID
WHERE   ([Order Details].OrderID = {QuoteSql(OrderID)}) 
GROUP BY [Order Details].ProductID, [Order Details].UnitPrice, [Order Details].UserCode, [Order Details].BarCode, 
                [Order Details].ProductName, [Order Details].Discount, [Order Details].QuantityPerUnit2nd, 
                [Order Details].QuantityPerUnit, [Order Details].Tax, Products.StorageLocation, [Order Details].OrderID,Products.ProductName2,
                [Order Details].Remark   
ORDER BY Products.StorageLocation, [Order Details].BarCode";

            /// <summary>
            /// Adds the supplier's CompanyName and SupplierID through Suppliers RIGHT JOIN Products
            /// LEFT JOIN [Order Details]. The WHERE on the order id keeps only this order's lines,
            /// and a product without a supplier keeps a NULL CompanyName. Rows sort by storage
            /// location and then barcode.
            /// </summary>
            public static string 出货单FillBy全功能(string OrderID) => $@"
                SELECT   TOP (100) PERCENT [Order Details].ProductID, 
                SUM([Order Details].Quantity) AS QuantityTotal, 
                [Order Details].UnitPrice, 
                [Order Details].UserCode,
                [Order Details].BarCode, 
                [Order Details].ProductName, 
                [Order Details].QuantityPerUnit2nd, 
                [Order Details].QuantityPerUnit, 
                [Order Details].Discount, 
                [Order Details].Tax, 
                SUM([Order Details].PriceBase) AS PriceBase, 
                SUM([Order Details].PriceIncTax) AS PriceIncTax, 
                SUM([Order Details].TaxC) AS TaxC,
                ISNULL(Products.StorageLocation,'') as StorageLocation,
                ISNULL(Products.ProductName2,'') as ProductName2,
                Suppliers.CompanyName, 
                Products.SupplierID,
                [Order Details].Remark  
FROM      Suppliers RIGHT OUTER JOIN
            Products ON Suppliers.SupplierID = Products.SupplierID LEFT OUTER JOIN
            [Order Details] ON Products.ProductID = [Order Details].ProductID 
WHERE   ([Order Details].OrderID = {QuoteSql(OrderID)}) 
GROUP BY [Order Details].ProductID, [Order Details].UnitPrice, [Order Details].UserCode, [Order Details].BarCode, 
                [Order Details].ProductName, [Order Details].Discount, [Order Details].QuantityPerUnit2nd, 
                [Order Details].QuantityPerUnit, [Order Details].Tax, Products.StorageLocation, [Order Details].OrderID,Products.ProductName2, Suppliers.CompanyName, Products.SupplierID,
                [Order Details].Remark   
ORDER BY Products.StorageLocation, [Order Details].BarCode";

            /// <summary>
            /// Prefixes the line name with the product's second name in parentheses; second name X
            /// and name Y give (X) Y. The join matches on UserCode, not ProductID. When no product
            /// shares the code, ProductName2 is NULL and, under default NULL concatenation, the
            /// prefixed name is NULL too, while the separate ProductName2 column falls back to ''.
            /// Rows sort by second name and then barcode.
            /// </summary>
            public static string 出货单FillByProductName2Barcode(string OrderID) => $@"
                SELECT TOP (100) PERCENT [Order Details].ProductID, SUM([Order Details].Quantity) 
      AS QuantityTotal, [Order Details].UnitPrice, [Order Details].UserCode, 
      [Order Details].BarCode, 
      '(' + Products.ProductName2 + ') ' + [Order Details].ProductName AS ProductName, 
      [Order Details].QuantityPerUnit2nd, [Order Details].QuantityPerUnit, 
      [Order Details].Discount, [Order Details].Tax, SUM([Order Details].PriceBase) 
      AS PriceBase, SUM([Order Details].PriceIncTax) AS PriceIncTax, 
      SUM([Order Details].TaxC) AS TaxC, 
      ISNULL(Products.StorageLocation,'') as StorageLocation,
      ISNULL(Products.ProductName2,'') as ProductName2,
      [Order Details].Remark  
FROM [Order Details] LEFT OUTER JOIN
      Products ON [Order Details].UserCode = Products.UserCode
WHERE ([Order Details].OrderID = {QuoteSql(OrderID)}) 
GROUP BY [Order Details].ProductID, [Order Details].UnitPrice, [Order Details].UserCode, 
      [Order Details].BarCode, [Order Details].ProductName, [Order Details].Discount, 
      [Order Details].QuantityPerUnit2nd, [Order Details].QuantityPerUnit, 
      [Order Details].Tax, Products.ProductName2,Products.StorageLocation,
                [Order Details].Remark   
ORDER BY Products.ProductName2, [Order Details].BarCode";

            /// <summary>
            /// Reads only [Order Details]. PriceEx is a constant 0 column, whereas FillByPrice8
            /// returns the same column filled from UnitPrice8. Rows sort by barcode.
            /// </summary>
            public static string FillByBarCode(string OrderID) => $@"
                SELECT     TOP (100) PERCENT ProductID, SUM(Quantity) AS QuantityTotal, UnitPrice,0 AS PriceEx, UserCode, BarCode, ProductName, QuantityPerUnit2nd, QuantityPerUnit, Discount, Tax, SUM(PriceBase) AS PriceBase, SUM(PriceIncTax) AS PriceIncTax, SUM(TaxC) AS TaxC,Remark  
            FROM   [Order Details] 
            WHERE   (OrderID = {QuoteSql(OrderID)}) 
            GROUP BY ProductID, UnitPrice, UserCode, BarCode, ProductName, Discount, QuantityPerUnit2nd, QuantityPerUnit, Tax, Remark  
            ORDER BY BarCode";

            /// <summary>
            /// Same columns and grouping as FillByBarCode, ordered by UserCode instead.
            /// </summary>
            public static string FillByUserCode(string OrderID) => $@"
                SELECT     TOP (100) PERCENT ProductID, SUM(Quantity) AS QuantityTotal, UnitPrice,0 AS PriceEx, UserCode, BarCode, ProductName, QuantityPerUnit2nd, QuantityPerUnit, Discount, Tax, SUM(PriceBase) AS PriceBase, SUM(PriceIncTax) AS PriceIncTax, SUM(TaxC) AS TaxC ,Remark  
            FROM   [Order Details] 
            WHERE   (OrderID = {QuoteSql(OrderID)}) 
            GROUP BY ProductID, UnitPrice, UserCode, BarCode, ProductName, Discount, QuantityPerUnit2nd, QuantityPerUnit, Tax ,Remark  
            ORDER BY UserCode";

            /// <summary>
            /// PriceEx is the product's UnitPrice8, or 0 when that is NULL. Remark is neither
            /// selected nor grouped, so lines that differ only in remark merge here.
            /// </summary>
            public static string FillByPrice8(string OrderID) => $@"
                SELECT   TOP (100) PERCENT [Order Details].ProductID, SUM([Order Details].Quantity) AS QuantityTotal, 
                [Order Details].UnitPrice,(CASE WHEN Products.UnitPrice8 IS NULL THEN 0 ELSE Products.UnitPrice8 END) AS PriceEx, 
                [Order Details].UserCode, [Order Details].BarCode, [Order Details].ProductName, [Order Details].QuantityPerUnit2nd, 
                [Order Details].QuantityPerUnit, [Order Details].Discount, [Order Details].Tax, 
                SUM([Order Details].PriceBase) AS PriceBase, SUM([Order Details].PriceIncTax) AS PriceIncTax, SUM([Order Details].TaxC) AS TaxC 
                FROM      [Order Details] RIGHT OUTER JOIN Products ON [Order Details].ProductID = Products.ProductID 
                WHERE   ([Order Details].OrderID = {QuoteSql(OrderID)}) 
                GROUP BY [Order Details].ProductID, [Order Details].UnitPrice, [Order Details].UserCode, [Order Details].BarCode, 
                  [Order Details].ProductName, [Order Details].Discount, [Order Details].QuantityPerUnit2nd, 
                  [Order Details].QuantityPerUnit, [Order Details].Tax, Products.UnitPrice8  
                ORDER BY [Order Details].UserCode";

            /// <summary>
            /// Adds the product's ProductName2, or '' when it is NULL, next to the line's own name.
            /// Remark is grouped, so it keeps lines apart.
            /// </summary>
            public static string 大票输出名称2(string OrderID) => $@"
                SELECT   TOP (100) PERCENT [Order Details].ProductID, SUM([Order Details].Quantity) AS QuantityTotal, 
                [Order Details].UnitPrice,(CASE WHEN Products.ProductName2 IS NULL THEN '' ELSE Products.ProductName2 END) AS ProductName2,
                [Order Details].Remark , 
                [Order Details].UserCode, [Order Details].BarCode, [Order Details].ProductName, [Order Details].QuantityPerUnit2nd, 
                [Order Details].QuantityPerUnit, [Order Details].Discount, [Order Details].Tax, 
                SUM([Order Details].PriceBase) AS PriceBase, SUM([Order Details].PriceIncTax) AS PriceIncTax, SUM([Order Details].TaxC) AS TaxC 
                FROM      [Order Details] RIGHT OUTER JOIN Products ON [Order Details].ProductID = Products.ProductID 
                WHERE   ([Order Details].OrderID = {QuoteSql(OrderID)}) 
                GROUP BY [Order Details].ProductID, [Order Details].UnitPrice, [Order Details].UserCode, [Order Details].BarCode, 
                  [Order Details].ProductName, [Order Details].Discount, [Order Details].QuantityPerUnit2nd, 
                  [Order Details].QuantityPerUnit, [Order Details].Tax, Products.ProductName2,
                [Order Details].Remark   
                ORDER BY [Order Details].UserCode";

            /// <summary>
            /// Counts this order's lines whose UserCode is exactly N'a'. The result is 0, not NULL,
            /// when there are none, because COUNT never returns NULL.
            /// </summary>
            public static string ScalarQuery(string OrderID) => $@"Select   COUNT(UserCode) As CT FROM [Order Details] WHERE (OrderID = {QuoteSql(OrderID)}) And (UserCode = N'a')";

            /// <summary>
            /// Replaces ProductName with the text after its first '*' when there is one; passing
            /// Len(ProductName) as the length is enough, because SUBSTRING stops at the end.
            /// Example: ABC*XYZ gives XYZ, and a name without '*' is kept. Grouping still uses the
            /// full stored name. Rows sort by the last two UserCode characters compared as text,
            /// not as numbers.
            /// </summary>
            public static string FillByCHN(string OrderID) => $@"
                SELECT   TOP (100) PERCENT ProductID, SUM(Quantity) AS QuantityTotal, UnitPrice,0 AS PriceEx, UserCode, BarCode, 
                CASE WHEN CHARINDEX('*', ProductName) >= 1 THEN Substring(ProductName, CHARINDEX('*', ProductName) + 1, 
                Len(ProductName)) ELSE [ProductName] END AS ProductName, QuantityPerUnit2nd, QuantityPerUnit, Discount, Tax, 
                SUM(PriceBase) AS PriceBase, SUM(PriceIncTax) AS PriceIncTax, SUM(TaxC) AS TaxC 
                FROM      [Order Details] 
                WHERE   (OrderID = {QuoteSql(OrderID)}) 
                GROUP BY ProductID, UnitPrice, UserCode, BarCode, ProductName, Discount, QuantityPerUnit2nd, QuantityPerUnit, Tax 
                ORDER BY RIGHT(UserCode, 2)";

            /// <summary>
            /// Keeps the text before the first '*'. In SQL Server, SUBSTRING with start 0 returns
            /// one character fewer than the given length, so SUBSTRING(name, 0, CHARINDEX) yields
            /// exactly the characters before the star. Example: ABC*XYZ has CHARINDEX 4 and gives
            /// ABC. Names without '*' are kept whole.
            /// </summary>
            public static string FillByESP(string OrderID) => $@"
                SELECT     TOP (100) PERCENT ProductID, SUM(Quantity) AS QuantityTotal, UnitPrice,0 AS PriceEx, UserCode, BarCode, 
                CASE WHEN CHARINDEX('*',ProductName) >= 1 THEN Substring(ProductName,0,CHARINDEX('*',ProductName))  ELSE [ProductName] END  as ProductName, QuantityPerUnit2nd, 
                QuantityPerUnit, Discount,Tax,SUM(PriceBase) AS PriceBase, SUM(PriceIncTax) AS PriceIncTax, SUM(TaxC) AS TaxC 
                FROM         [Order Details] 
                WHERE   (OrderID = {QuoteSql(OrderID)}) 
                GROUP BY ProductID, UnitPrice, UserCode, BarCode, ProductName, Discount, QuantityPerUnit2nd, QuantityPerUnit, Tax 
                ORDER BY RIGHT(UserCode, 2)";

            /// <summary>
            /// ProductName passes through dbo.fun_del_chinese before output, while grouping still
            /// uses the stored name. Rows sort by the full barcode.
            /// </summary>
            public static string FillByRemoveChnBarcode(string OrderID) => $@"
                SELECT     TOP (100) PERCENT ProductID, SUM(Quantity) AS QuantityTotal, UnitPrice,0 AS PriceEx, UserCode, 
                BarCode, dbo.fun_del_chinese(ProductName)  as ProductName, QuantityPerUnit2nd, QuantityPerUnit, Discount, Tax, 
                SUM(PriceBase) AS PriceBase, SUM(PriceIncTax) AS PriceIncTax, SUM(TaxC) AS TaxC 
                FROM         [Order Details] 
                WHERE   (OrderID = {QuoteSql(OrderID)}) 
                GROUP BY ProductID, UnitPrice, UserCode, BarCode, ProductName, Discount, QuantityPerUnit2nd, QuantityPerUnit, Tax 
                ORDER BY BarCode";

            /// <summary>
            /// Same output as FillByRemoveChnBarcode, sorted by the last two barcode characters
            /// instead.
            /// </summary>
            public static string FillByRemoveChnBarcode2(string OrderID) => $@"
                SELECT   TOP (100) PERCENT ProductID, SUM(Quantity) AS QuantityTotal, UnitPrice,0 AS PriceEx, UserCode, 
                BarCode, dbo.fun_del_chinese(ProductName) AS ProductName, QuantityPerUnit2nd, QuantityPerUnit, Discount, Tax, 
                SUM(PriceBase) AS PriceBase, SUM(PriceIncTax) AS PriceIncTax, SUM(TaxC) AS TaxC
                FROM      [Order Details] 
                WHERE   (OrderID = {QuoteSql(OrderID)}) 
                GROUP BY ProductID, UnitPrice, UserCode, BarCode, ProductName, Discount, QuantityPerUnit2nd, QuantityPerUnit, Tax 
                ORDER BY RIGHT(BarCode, 2)";

            /// <summary>
            /// Returns EDiscount under the column name Discount and groups by it, so the line's own
            /// Discount is not in the output.
            /// </summary>
            public static string FillByEDiscount(string OrderID) => $@"
                SELECT   TOP (100) PERCENT ProductID, SUM(Quantity) AS QuantityTotal, UnitPrice,0 AS PriceEx, UserCode, BarCode, ProductName, 
                QuantityPerUnit2nd, QuantityPerUnit,EDiscount as Discount, Tax, SUM(PriceBase) AS PriceBase, SUM(PriceIncTax) AS PriceIncTax,SUM(TaxC) AS TaxC 
                FROM      [Order Details] 
                WHERE   (OrderID = {QuoteSql(OrderID)}) 
                GROUP BY ProductID, UnitPrice, UserCode, BarCode, ProductName, EDiscount, QuantityPerUnit2nd, QuantityPerUnit, Tax 
                ORDER BY RIGHT(BarCode, 2)";

            /// <summary>
            /// Same as FillByEDiscount, except that PriceBase is also in GROUP BY. Lines with
            /// different PriceBase values no longer merge, and SUM(PriceBase) adds only equal
            /// values.
            /// </summary>
            public static string FillByEDC(string OrderID) => $@"
                SELECT   TOP (100) PERCENT ProductID, SUM(Quantity) AS QuantityTotal, UnitPrice,0 AS PriceEx, UserCode, BarCode, ProductName, 
                QuantityPerUnit2nd, QuantityPerUnit, EDiscount AS Discount, Tax, SUM(PriceBase) AS PriceBase, SUM(PriceIncTax) AS PriceIncTax, SUM(TaxC) AS TaxC 
                FROM      [Order Details] 
                WHERE   (OrderID = {QuoteSql(OrderID)}) 
                GROUP BY ProductID, UnitPrice, UserCode, BarCode, ProductName, EDiscount, QuantityPerUnit2nd, QuantityPerUnit, Tax, PriceBase 
                ORDER BY RIGHT(BarCode, 2)";

            /// <summary>
            /// Puts the product's UnitPrice2, or 0 when NULL, in the column named BarCode. The
            /// line's own barcode is neither returned nor grouped, so lines that differ only by
            /// barcode merge.
            /// </summary>
            public static string FillByVELRONEXPrecio2(string OrderID) => $@"
                SELECT   TOP (100) PERCENT [Order Details].ProductID, SUM([Order Details].Quantity) AS QuantityTotal, 
                [Order Details].UnitPrice,[Order Details].UserCode, [Order Details].ProductName, [Order Details].QuantityPerUnit2nd, 
                [Order Details].QuantityPerUnit, [Order Details].Discount, [Order Details].Tax, SUM([Order Details].PriceBase) AS PriceBase, SUM([Order Details].PriceIncTax) AS PriceIncTax, 
                SUM([Order Details].TaxC) AS TaxC, (CASE WHEN Products.UnitPrice2 IS NULL THEN 0 ELSE Products.UnitPrice2 END) AS BarCode
                FROM      [Order Details] RIGHT OUTER JOIN Products ON [Order Details].ProductID = Products.ProductID 
                WHERE   ([Order Details].OrderID = {QuoteSql(OrderID)}) 
                GROUP BY [Order Details].ProductID, [Order Details].UnitPrice, [Order Details].UserCode, [Order Details].ProductName, 
                [Order Details].Discount, [Order Details].QuantityPerUnit2nd, [Order Details].QuantityPerUnit, [Order Details].Tax, 
                Products.UnitPrice2 
                ORDER BY [Order Details].UserCode";

            /// <summary>
            /// Plain grouped list sorted by the last two barcode characters, compared as text.
            /// </summary>
            public static string FillByLast2BarCodes(string OrderID) => $@"
                SELECT   TOP (100) PERCENT ProductID, SUM(Quantity) AS QuantityTotal, UnitPrice,0 AS PriceEx, UserCode, BarCode, ProductName, 
                QuantityPerUnit2nd, QuantityPerUnit, Discount, Tax, SUM(PriceBase) AS PriceBase, SUM(PriceIncTax) AS PriceIncTax, 
                SUM(TaxC) AS TaxC 
                FROM      [Order Details] 
                WHERE   (OrderID = {QuoteSql(OrderID)}) 
                GROUP BY ProductID, UnitPrice, UserCode, BarCode, ProductName, Discount, QuantityPerUnit2nd, QuantityPerUnit, Tax 
                ORDER BY RIGHT(BarCode, 2)";

            /// <summary>
            /// Plain grouped list sorted by the last two UserCode characters.
            /// </summary>
            public static string FillByLast2Codes(string OrderID) => $@"SELECT TOP (100) PERCENT ProductID, SUM(Quantity) AS QuantityTotal, UnitPrice,0 AS PriceEx, UserCode, BarCode, ProductName, 
                QuantityPerUnit2nd, QuantityPerUnit, Discount, Tax, 
                SUM(PriceBase) AS PriceBase, SUM(PriceIncTax) AS PriceIncTax, SUM(TaxC) AS TaxC 
                FROM         [Order Details] 
                WHERE   (OrderID = {QuoteSql(OrderID)}) 
                GROUP BY ProductID, UnitPrice, UserCode, BarCode, ProductName, Discount, QuantityPerUnit2nd, QuantityPerUnit, Tax 
                ORDER BY RIGHT(UserCode, 2)";

            /// <summary>
            /// Plain grouped list sorted by the last barcode character only.
            /// </summary>
            public static string FillByLastBarCode(string OrderID) => $@"SELECT TOP (100) PERCENT ProductID, SUM(Quantity) AS QuantityTotal, UnitPrice,0 AS PriceEx, UserCode, BarCode, ProductName, 
                QuantityPerUnit2nd, QuantityPerUnit, Discount, Tax, 
                SUM(PriceBase) AS PriceBase, SUM(PriceIncTax) AS PriceIncTax, SUM(TaxC) AS TaxC 
                FROM         [Order Details] 
                WHERE   (OrderID = {QuoteSql(OrderID)}) 
                GROUP BY ProductID, UnitPrice, UserCode, BarCode, ProductName, Discount, QuantityPerUnit2nd, QuantityPerUnit, Tax 
                ORDER BY RIGHT(BarCode, 1)";

            /// <summary>
            /// Plain grouped list sorted by the last UserCode character only.
            /// </summary>
            public static string FillByLastCode(string OrderID) => $@"SELECT TOP (100) PERCENT ProductID, SUM(Quantity) AS QuantityTotal, UnitPrice,0 AS PriceEx, UserCode, BarCode, ProductName, 
                QuantityPerUnit2nd, QuantityPerUnit, Discount, Tax, 
                SUM(PriceBase) AS PriceBase, SUM(PriceIncTax) AS PriceIncTax, SUM(TaxC) AS TaxC
                FROM         [Order Details] 
                WHERE   (OrderID = {QuoteSql(OrderID)}) 
                GROUP BY ProductID, UnitPrice, UserCode, BarCode, ProductName, Discount, QuantityPerUnit2nd, QuantityPerUnit, Tax 
                ORDER BY RIGHT(UserCode, 1)";

            /// <summary>
            /// The only ungrouped variant: one row per stored line in ID order. Quantity is exposed
            /// as QuantityTotal, so the column names match the grouped queries.
            /// </summary>
            public static string Fill(string OrderID) => $@"SELECT   ProductID, Quantity AS QuantityTotal, UnitPrice,0 AS PriceEx, UserCode, BarCode, ProductName, 
                QuantityPerUnit2nd, QuantityPerUnit, Discount, Tax, PriceBase, PriceIncTax, TaxC 
                FROM      [Order Details] 
                WHERE   (OrderID = {QuoteSql(OrderID)}) 
                ORDER BY ID";

            /// <summary>
            /// Shows ProductName2 when the product has one and the line's name otherwise. The LEFT
            /// OUTER JOIN keeps lines whose ProductID has no product. Rows sort by the last two
            /// UserCode characters.
            /// </summary>
            public static string FillByProductNameII(string OrderID) => $@"
                SELECT   TOP (100) PERCENT [Order Details].ProductID, SUM([Order Details].Quantity) AS QuantityTotal, [Order Details].UnitPrice, 
                0 AS PriceEx, [Order Details].UserCode, [Order Details].BarCode, CASE WHEN Products.ProductName2 is null THEN [Order Details].ProductName 
                ELSE Products.ProductName2 END AS ProductName, [Order Details].QuantityPerUnit2nd, [Order Details].QuantityPerUnit, 
                [Order Details].Discount, [Order Details].Tax, SUM([Order Details].PriceBase) AS PriceBase, 
                SUM([Order Details].PriceIncTax) AS PriceIncTax, SUM([Order Details].TaxC) AS TaxC,
                [Order Details].Remark  
FROM      [Order Details] LEFT OUTER JOIN
                Products ON [Order Details].ProductID = Products.ProductID
WHERE   ([Order Details].OrderID = {QuoteSql(OrderID)})
GROUP BY [Order Details].ProductID, [Order Details].UnitPrice, [Order Details].UserCode, [Order Details].BarCode, 
                [Order Details].ProductName, [Order Details].Discount, [Order Details].QuantityPerUnit2nd, 
                [Order Details].QuantityPerUnit, [Order Details].Tax, Products.ProductName2,
                [Order Details].Remark 
ORDER BY RIGHT([Order Details].UserCode, 2)";
        }

        public class CustomersTableAdapter
        {
            /// <summary>
            /// Full customer row for one id. [Order] is bracketed because ORDER is a reserved word.
            /// The id goes through QuoteSql, so it is compared as an nvarchar literal.
            /// </summary>
            public static string FillByCustomerID(string CustomerID) => $@"Select Address, Address2, Address3, Address4, AddressNumber, AttachTax, Birthday, City, CompanyName, 
                ConsumerOnOrder, ConsumerOnPurchase, ContactName, Country, CustomerID, Discount, EmployeeID, Fax, HomePage, LastPurchaseDate, [Order], PayDays,
                Phone, Picture, PostalCode, Prepaid, PriceType, Region, Remark, TaxNumber, TaxNumber2, TaxNumberAtt, TaxType, UseBirthdayGift, VIPID, VipExpDate,
                email, email2, emailAtt, field1, field2, field3, fjson FROM Customers WHERE (CustomerID = {QuoteSql(CustomerID)})";
        }

        public class DataTableA4TableAdapter
        {
            public static string FillByOrderID(int OrderID)
            {
                // An id of 0 returns a single row of constants without reading any table.
                if(OrderID==0)return @"SELECT  0 as AlbaranID, 0 as BarCode, 0 as  Cash, 0 as CompanyName, 0 as CustomerID, 0 as Discount, 0 as Employe, 0 as FacturaID, 0 as FacturaID2, 0 as 
                 FacturaID3, 0 as OrderID, 0 as PayMode, 0 as PayOthers, 0 as ProductName, 0 as Quantity, 0 as QuantityPerUnit, 0 as QuantityPerUnit2nd, 0 as Remark, 0 as 
                 RequiredDate, 0 as SubTotal, 0 as SubtotalA, 0 as Tax, 0 as TaxNumber, 0 as UnitPrice, 0 as UserCode, 0 as VISA,  0 as Bultos, 0 as Bultos2nd,
                123 as Discount,234 as DiscountII ";
                else {
                    // For any other id, every column except Bultos and Bultos2nd is the constant
                    // 0, and those two sum the order's lines. The int id is written as a bare
                    // number. An aggregate without GROUP BY still returns one row for an order
                    // with no lines, with NULL sums.
                    return $@"SELECT  0 as AlbaranID, 0 as BarCode, 0 as  Cash, 0 as CompanyName, 0 as CustomerID, 0 as Discount, 0 as Employe, 0 as FacturaID, 0 as FacturaID2, 0 as 
                 FacturaID3, 0 as OrderID, 0 as PayMode, 0 as PayOthers, 0 as ProductName, 0 as Quantity, 0 as QuantityPerUnit, 0 as QuantityPerUnit2nd, 0 as Remark, 0 as 
                 RequiredDate, 0 as SubTotal, 0 as SubtotalA, 0 as Tax, 0 as TaxNumber, 0 as UnitPrice, 0 as UserCode, 0 as VISA,  sum(Bultos) as Bultos, sum(Bultos2nd) as Bultos2nd 
                FROM      [Order Details]  
                WHERE   (OrderID = {OrderID})  ";
                }
            }
        }

        /// <summary>
        /// Lists come from [Order Subtotals Day] joined to Orders for ShipName; the scalar totals
        /// read Orders directly. The LEFT JOIN variants keep rows with no matching order and return
        /// a NULL ShipName. The INNER JOIN variants drop such rows.
        /// </summary>
        public class Order_Subtotals_DayTableAdapter
        {
            /// <summary>
            /// Rows whose OrderDate lies in the inclusive range and whose Status is the literal.
            /// </summary>
            public static string FillBy2Date2(DateTime date1, DateTime date2) => $@"
                SELECT   [Order Subtotals Day].AlbaranID, [Order Subtotals Day].CompanyName, [Order Subtotals Day].CustomerID, 
                [Order Subtotals Day].Del, [Order Subtotals Day].Discount, [Order Subtotals Day].Employe, 
                [Order Subtotals Day].FacturaID, [Order Subtotals Day].FacturaID2, [Order Subtotals Day].FacturaID3, 
                [Order Subtotals Day].Final, [Order Subtotals Day].OrderDate, [Order Subtotals Day].OrderID, 
                [Order Subtotals Day].PayMode, [Order Subtotals Day].QuantityTotal, [Order Subtotals Day].RequiredDate, 
                [Order Subtotals Day].Status, [Order Subtotals Day].SubTotal, Orders.ShipName  
FROM      [Order Subtotals Day] LEFT OUTER JOIN  
                Orders ON [Order Subtotals Day].OrderID = Orders.OrderID 
WHERE   ([Order Subtotals Day].OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND ([Order Subtotals Day].Status = N'已结账')";

            /// <summary>
            /// Totals SubTotal straight from Orders for the same range and status, not from [Order
            /// Subtotals Day].
            /// </summary>
            public static string ScalarQuery(DateTime date1, DateTime date2) => $@"SELECT SUM(SubTotal) AS Expr1 FROM [Orders] WHERE (OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Status = N'已结账')";

            /// <summary>
            /// Rows in range with a positive AlbaranID, sorted by AlbaranID.
            /// </summary>
            public static string FillByAlb2Dates(DateTime date1, DateTime date2) => $@"
                SELECT   [Order Subtotals Day].AlbaranID, [Order Subtotals Day].CompanyName, [Order Subtotals Day].CustomerID, 
                [Order Subtotals Day].Del, [Order Subtotals Day].Discount, [Order Subtotals Day].Employe, 
                [Order Subtotals Day].FacturaID, [Order Subtotals Day].FacturaID2, [Order Subtotals Day].FacturaID3, 
                [Order Subtotals Day].Final, [Order Subtotals Day].OrderDate, [Order Subtotals Day].OrderID, 
                [Order Subtotals Day].PayMode, [Order Subtotals Day].QuantityTotal, [Order Subtotals Day].RequiredDate, 
                [Order Subtotals Day].Status, [Order Subtotals Day].SubTotal, Orders.ShipName 
FROM      [Order Subtotals Day] INNER JOIN 
                Orders ON [Order Subtotals Day].OrderID = Orders.OrderID 
WHERE   ([Order Subtotals Day].OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND ([Order Subtotals Day].Status = N'已结账') AND 
                ([Order Subtotals Day].AlbaranID > 0) AND (NOT ([Order Subtotals Day].AlbaranID IS NULL)) 
ORDER BY [Order Subtotals Day].AlbaranID";

            /// <summary>
            /// Rows in range with FacturaID &lt;&gt; 0, sorted by FacturaID.
            /// </summary>
            public static string FillBy2Dates_Fac(DateTime date1, DateTime date2) => $@"
                SELECT   [Order Subtotals Day].AlbaranID, [Order Subtotals Day].CompanyName, [Order Subtotals Day].CustomerID, 
                [Order Subtotals Day].Del, [Order Subtotals Day].Discount, [Order Subtotals Day].Employe, 
                [Order Subtotals Day].FacturaID, [Order Subtotals Day].FacturaID2, [Order Subtotals Day].FacturaID3, 
                [Order Subtotals Day].Final, [Order Subtotals Day].OrderDate, [Order Subtotals Day].OrderID, 
                [Order Subtotals Day].PayMode, [Order Subtotals Day].QuantityTotal, [Order Subtotals Day].RequiredDate, 
                [Order Subtotals Day].Status, [Order Subtotals Day].SubTotal, Orders.ShipName 
FROM      [Order Subtotals Day] INNER JOIN 
                Orders ON [Order Subtotals Day].OrderID = Orders.OrderID 
WHERE   ([Order Subtotals Day].OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND ([Order Subtotals Day].FacturaID <> 0) AND 
                (NOT ([Order Subtotals Day].FacturaID IS NULL)) AND ([Order Subtotals Day].Status = N'已结账')
ORDER BY [Order Subtotals Day].FacturaID";

            /// <summary>
            /// Every row of the day source that has a matching order, with no date or status
            /// filter.
            /// </summary>
            public static string Fill() => @"
                SELECT   [Order Subtotals Day].OrderID, [Order Subtotals Day].RequiredDate, [Order Subtotals Day].CompanyName, 
                [Order Subtotals Day].Discount, [Order Subtotals Day].FacturaID, [Order Subtotals Day].AlbaranID, 
                [Order Subtotals Day].PayMode, [Order Subtotals Day].Status, [Order Subtotals Day].Final, [Order Subtotals Day].Del, 
                [Order Subtotals Day].Employe, [Order Subtotals Day].SubTotal, [Order Subtotals Day].OrderDate, 
                [Order Subtotals Day].FacturaID2, [Order Subtotals Day].FacturaID3, [Order Subtotals Day].QuantityTotal, 
                [Order Subtotals Day].CustomerID, Orders.ShipName 
FROM      [Order Subtotals Day] INNER JOIN  
                Orders ON [Order Subtotals Day].OrderID = Orders.OrderID";

            /// <summary>
            /// FillBy2Date2 with the range applied to RequiredDate instead of OrderDate.
            /// </summary>
            public static string FillBy2DatesTime(DateTime date1, DateTime date2) => $@"
                SELECT   [Order Subtotals Day].AlbaranID, [Order Subtotals Day].CompanyName, [Order Subtotals Day].CustomerID, 
                [Order Subtotals Day].Del, [Order Subtotals Day].Discount, [Order Subtotals Day].Employe, 
                [Order Subtotals Day].FacturaID, [Order Subtotals Day].FacturaID2, [Order Subtotals Day].FacturaID3, 
                [Order Subtotals Day].Final, [Order Subtotals Day].OrderDate, [Order Subtotals Day].OrderID, 
                [Order Subtotals Day].PayMode, [Order Subtotals Day].QuantityTotal, [Order Subtotals Day].RequiredDate, 
                [Order Subtotals Day].Status, [Order Subtotals Day].SubTotal, Orders.ShipName  
FROM      [Order Subtotals Day] LEFT OUTER JOIN  
                Orders ON [Order Subtotals Day].OrderID = Orders.OrderID 
WHERE   ([Order Subtotals Day].RequiredDate BETWEEN '{date1:s}' AND '{date2:s}') AND ([Order Subtotals Day].Status = N'已结账')";

            /// <summary>
            /// SubTotal from Orders over a RequiredDate range with the status literal.
            /// </summary>
            public static string ScalarQueryTime(DateTime date1, DateTime date2) => $@"SELECT SUM(SubTotal) AS Expr1 FROM [Orders] WHERE (RequiredDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Status = N'已结账')";

            /// <summary>
            /// RequiredDate-range list limited to FacturaID &lt;&gt; 0; the rows are not sorted.
            /// </summary>
            public static string FillBy2Dates_FacTime(DateTime date1, DateTime date2) => $@"
                SELECT   [Order Subtotals Day].AlbaranID, [Order Subtotals Day].CompanyName, [Order Subtotals Day].CustomerID, 
                [Order Subtotals Day].Del, [Order Subtotals Day].Discount, [Order Subtotals Day].Employe, 
                [Order Subtotals Day].FacturaID, [Order Subtotals Day].FacturaID2, [Order Subtotals Day].FacturaID3, 
                [Order Subtotals Day].Final, [Order Subtotals Day].OrderDate, [Order Subtotals Day].OrderID, 
                [Order Subtotals Day].PayMode, [Order Subtotals Day].QuantityTotal, [Order Subtotals Day].RequiredDate, 
                [Order Subtotals Day].Status, [Order Subtotals Day].SubTotal, Orders.ShipName  
FROM      [Order Subtotals Day] LEFT OUTER JOIN  
                Orders ON [Order Subtotals Day].OrderID = Orders.OrderID 
WHERE   ([Order Subtotals Day].RequiredDate BETWEEN '{date1:s}' AND '{date2:s}') AND ([Order Subtotals Day].FacturaID <> 0) AND 
                (NOT ([Order Subtotals Day].FacturaID IS NULL)) AND ([Order Subtotals Day].Status = N'已结账')";

            /// <summary>
            /// SubTotal from Orders over a RequiredDate range, limited to FacturaID &lt;&gt; 0.
            /// </summary>
            public static string ScalarQuery2Dates_Factime(DateTime date1, DateTime date2) => $@"
                SELECT SUM(SubTotal) AS Expr1 FROM [Orders] WHERE (RequiredDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Status = N'已结账') AND (FacturaID <> 0) AND (NOT (FacturaID IS NULL))";
        }

        /// <summary>
        /// Tax breakdowns of invoiced orders, grouped by rate. Several queries group by
        /// Orders.Status and test it in HAVING rather than in WHERE. This yields the same rows,
        /// because only the status literal survives.
        /// </summary>
        public class Order_TaxTableAdapter
        {
            /// <summary>
            /// For tax-inclusive orders, Subtotal is the line sales from Report.销售额. TaxTotal backs
            /// the tax out of that gross as 销售额 × (1 − 1/(1 + Tax)), and Basetotal is 销售额 minus the
            /// stored TaxC. Example: gross 110 at Tax 0.1 gives TaxTotal 110 × (1 − 1/1.1) = 10.
            /// Tax is a fraction here, unlike the whole-number Discount.
            /// </summary>
            public static string FillBy2Date2(DateTime date1, DateTime date2) => $@"
                SELECT   
                    SUM({Report.销售额} - [Order Details].TaxC) AS Basetotal, 
                    SUM({Report.销售额}) AS Subtotal, 
                    SUM(({Report.销售额}) * (1 - 1 / (1 + [Order Details].Tax))) AS TaxTotal,
                    [Order Details].Tax 
FROM      [Order Details] INNER JOIN 
                Orders ON [Order Details].OrderID = Orders.OrderID 
WHERE   (Orders.FacturaID > 0) AND (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Orders.TaxInclude = 1) 
GROUP BY Orders.Status, [Order Details].Tax 
HAVING   (Orders.Status = N'已结账')";

            /// <summary>
            /// Returns a CASE that yields 0 for TaxType 0, 3 or 4 and the given column otherwise;
            /// col defaults to [Order Details].Tax. Example: passing [Order Details].TaxC zeroes
            /// TaxC for those types. The queries below write the same CASE inline, so changing this
            /// method does not change them.
            /// </summary>
            public static string condition(string col = "[Order Details].Tax") => $@"case when (Orders.taxtype = 0 or Orders.taxtype = 3 or Orders.taxtype = 4) then 0 else {col} end ";

            /// <summary>
            /// UNION of one row per effective rate and a 'Total' row over the same orders. The
            /// effective rate is 0 for TaxType 0, 3 or 4, so those orders' lines fall into the 0%
            /// row and add no tax. The label is Tax × 100 cast to text followed by '%'. Basetotal
            /// and Subtotal use the stored PriceBase and PriceIncTax, not Report.销售额. UNION removes
            /// duplicate rows, but a rate row never equals the Total row because the labels differ.
            /// </summary>
            public static string FillBy2DateNew(DateTime date1, DateTime date2) => $@"SELECT 
    cast( case when (Orders.taxtype = 0 or Orders.taxtype = 3 or Orders.taxtype = 4) then 0 else  [Order Details].Tax end *100  as varchar(max)) + '%' as Tax, 
    SUM(case when (Orders.taxtype = 0 or Orders.taxtype = 3 or Orders.taxtype = 4) then 0 else  [Order Details].TaxC end) AS TaxTotal, 
    SUM([Order Details].PriceBase) AS Basetotal, 
    SUM([Order Details].PriceIncTax) AS Subtotal
FROM    [Order Details] INNER JOIN
            Orders ON [Order Details].OrderID = Orders.OrderID
WHERE  (Orders.FacturaID <> 0) AND (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}') and (Orders.Status = N'已结账')
GROUP BY Orders.Status, case when (Orders.taxtype = 0 or Orders.taxtype = 3 or Orders.taxtype = 4) then 0 else  [Order Details].Tax end 
union  
SELECT  
    'Total' as Tax, 
    SUM(case when (Orders.taxtype = 0 or Orders.taxtype = 3 or Orders.taxtype = 4) then 0 else  [Order Details].TaxC end) AS TaxTotal, 
    SUM([Order Details].PriceBase) AS Basetotal, 
    SUM([Order Details].PriceIncTax) AS Subtotal
FROM    [Order Details] INNER JOIN
            Orders ON [Order Details].OrderID = Orders.OrderID
WHERE  (Orders.FacturaID <> 0) AND (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}') and (Orders.Status = N'已结账')";

            /// <summary>
            /// 时间范围 true filters on RequiredDate, and false or omitted filters on OrderDate, in
            /// both halves of the UNION. Per-rate rows take Basetotal from PriceBasePrint instead
            /// of PriceBase. The same effective-rate CASE as FillBy2DateNew applies.
            /// </summary>
            public static string FillBy2DateWithPriceBasePrint(DateTime date1, DateTime date2,Boolean 时间范围= false) => $@"SELECT 
    cast( case when (Orders.taxtype = 0 or Orders.taxtype = 3 or Orders.taxtype = 4) then 0 else  [Order Details].Tax end *100  as varchar(max)) + '%' as Tax, 
    SUM(case when (Orders.taxtype = 0 or Orders.taxtype = 3 or Orders.taxtype = 4) then 0 else  [Order Details].PriceBasePrint * [Order Details].Tax  end) AS TaxTotal, 
    SUM([Order Details].PriceBasePrint) AS Basetotal, 
    SUM([Order Details].PriceIncTax) AS Subtotal
FROM    [Order Details] INNER JOIN
            Orders ON [Order Details].OrderID = Orders.OrderID
WHERE  (Orders.FacturaID <> 0) AND (Orders.{(时间范围 ? "RequiredDate": "OrderDate")} BETWEEN '{date1:s}' AND '{date2:s}') and (Orders.Status = N'已结账')
GROUP BY Orders.Status, case when (Orders.taxtype = 0 or Orders.taxtype = 3 or Orders.taxtype = 4) then 0 else  [Order Details].Tax end 
union  
SELECT  
    'Total' as Tax, 
    SUM(case when (Orders.taxtype = 0 or Orders.taxtype = 3 or Orders.taxtype = 4) then 0 else  [Order Details].TaxC end) AS TaxTotal, 
    SUM([Order Details].PriceBasePrint) AS Basetotal, 
    SUM([Order Details].PriceIncTax) AS Subtotal
FROM    [Order Details] INNER JOIN
            Orders ON [Order Details].OrderID = Orders.OrderID
WHERE  (Orders.FacturaID <> 0) AND (Orders.{(时间范围 ? "RequiredDate" : "OrderDate")} BETWEEN '{date1:s}' AND '{date2:s}') and (Orders.Status = N'已结账')";

            /// <summary>
            /// Tax-inclusive invoices only (TaxInclude = 1, FacturaID &gt; 0): per-rate sums of the
            /// stored TaxC, PriceBase and PriceIncTax, plus a 'Total' row. Tax is cast to char(10),
            /// so the label is space-padded to ten characters. 时间范围 picks RequiredDate or OrderDate
            /// as in FillBy2DateWithPriceBasePrint.
            /// </summary>
            public static string FillBy2DateNew2(DateTime date1, DateTime date2,Boolean 时间范围=false) =>$@"SELECT cast( [Order Details].Tax as char(10)) as Tax, SUM([Order Details].TaxC) AS TaxC, SUM([Order Details].PriceBase) AS PriceBase, SUM([Order Details].PriceIncTax) AS PriceIncTax
FROM    [Order Details] INNER JOIN
            Orders ON [Order Details].OrderID = Orders.OrderID
WHERE  (Orders.FacturaID > 0) AND (Orders.{(时间范围? "RequiredDate": "OrderDate")} BETWEEN '{date1:s}' AND '{date2:s}') AND (Orders.TaxInclude = 1) 
GROUP BY Orders.Status, [Order Details].Tax HAVING   (Orders.Status = N'已结账') union  
SELECT  'Total' as Tax, SUM([Order Details].TaxC) AS TaxC, SUM([Order Details].PriceBase) AS PriceBase, SUM([Order Details].PriceIncTax) AS PriceIncTax
FROM    [Order Details] INNER JOIN
            Orders ON [Order Details].OrderID = Orders.OrderID
WHERE  (Orders.FacturaID > 0) AND (Orders.{(时间范围 ? "RequiredDate" : "OrderDate")} BETWEEN '{date1:s}' AND '{date2:s}') AND (Orders.TaxInclude = 1) and (Orders.Status = N'已结账')";

            /// <summary>
            /// Per-rate breakdown of one tax-inclusive invoiced order, with TaxTotal from the
            /// stored TaxC and Basetotal = 销售额 − TaxC. It returns no rows if the order lacks a
            /// positive FacturaID, is not tax-inclusive, or has another status.
            /// </summary>
            public static string FillByOID(string OID) => $@"
                SELECT   SUM({Report.销售额} - [Order Details].TaxC) AS Basetotal,
                              SUM({Report.销售额}) AS Subtotal,
                              SUM([Order Details].TaxC) AS TaxTotal,
                              [Order Details].Tax
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID
WHERE   (Orders.FacturaID > 0) AND (Orders.OrderID = {QuoteSql(OID)}) AND (Orders.TaxInclude = 1)
GROUP BY Orders.Status, [Order Details].Tax
HAVING   (Orders.Status = N'已结账')";

            /// <summary>
            /// Same as FillByOID without the FacturaID and TaxInclude conditions, so any order with
            /// the status literal gets a breakdown.
            /// </summary>
            public static string FillByOidAll(string OID) => $@"
                SELECT   SUM({Report.销售额}-[Order Details].TaxC) AS Basetotal,
                              SUM({Report.销售额}) AS Subtotal, 
                              SUM([Order Details].TaxC) AS TaxTotal,
                              [Order Details].Tax
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID
WHERE    (Orders.OrderID = {QuoteSql(OID)})
GROUP BY Orders.Status, [Order Details].Tax
HAVING   (Orders.Status = N'已结账')";
        }

        /// <summary>
        /// Counterparts for orders stored without tax included (TaxInclude = 0). Here 销售额 is taken
        /// as the net base, and the tax is added on top of it.
        /// </summary>
        public class Order_Tax_IvaNoIncTableAdapter
        {
            /// <summary>
            /// Basetotal = 销售额, TaxTotal = 销售额 × Tax, and Subtotal = 销售额 × (1 + Tax). Example: base
            /// 100 at Tax 0.1 gives tax 10 and gross 110.
            /// </summary>
            public static string FillBy2Date2(DateTime date1, DateTime date2) => $@"
                SELECT        SUM({Report.销售额}) AS Basetotal, 
                      SUM(({Report.销售额}) * (1 + [Order Details].Tax)) AS Subtotal, 
                      SUM({Report.销售额} * [Order Details].Tax) AS TaxTotal, [Order Details].Tax 
FROM      [Order Details] INNER JOIN 
                Orders ON [Order Details].OrderID = Orders.OrderID 
WHERE   (Orders.FacturaID > 0) AND (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}')  AND (Orders.TaxInclude = 0) 
GROUP BY Orders.Status, [Order Details].Tax 
HAVING   (Orders.Status = N'已结账')";

            /// <summary>
            /// Stored-column version with a 'Total' row, shaped like
            /// Order_TaxTableAdapter.FillBy2DateNew2 but for TaxInclude = 0 and on OrderDate only.
            /// </summary>
            public static string FillBy2DateNew(DateTime date1, DateTime date2) => $@"
SELECT cast( [Order Details].Tax as char(10)) as Tax, SUM([Order Details].TaxC) AS TaxC, SUM([Order Details].PriceBase) AS PriceBase, SUM([Order Details].PriceIncTax) AS PriceIncTax
FROM    [Order Details] INNER JOIN
            Orders ON [Order Details].OrderID = Orders.OrderID
WHERE  (Orders.FacturaID > 0) AND (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Orders.TaxInclude = 0) 
GROUP BY Orders.Status, [Order Details].Tax HAVING   (Orders.Status = N'已结账') union  
SELECT  'Total' as Tax, SUM([Order Details].TaxC) AS TaxC, SUM([Order Details].PriceBase) AS PriceBase, SUM([Order Details].PriceIncTax) AS PriceIncTax
FROM    [Order Details] INNER JOIN
            Orders ON [Order Details].OrderID = Orders.OrderID
WHERE  (Orders.FacturaID > 0) AND (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Orders.TaxInclude = 0) and (Orders.Status = N'已结账')";

            /// <summary>
            /// One order's breakdown computed from 销售额. It is empty unless the order is invoiced,
            /// not tax-inclusive, and has the status literal.
            /// </summary>
            public static string FillBy(string OID) => $@"
                SELECT        SUM({Report.销售额}) AS Basetotal, 
                      SUM(({Report.销售额}) * (1 + [Order Details].Tax)) AS Subtotal, 
                      SUM({Report.销售额} * [Order Details].Tax) AS TaxTotal,
                      [Order Details].Tax 
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID
WHERE   (Orders.FacturaID > 0) AND (Orders.OrderID = {QuoteSql(OID)})  AND (Orders.TaxInclude = 0)
GROUP BY Orders.Status, [Order Details].Tax
HAVING   (Orders.Status = N'已结账')";
        }

        /// <summary>
        /// Stand-alone scripts and diagnostic queries; several UPDATE stored tax figures in bulk.
        /// Many share one selection, read as (TaxType = 0 AND FacturaID &lt;&gt; 0 AND SubTotal
        /// &lt;&gt; 0) OR (TaxType not 3 or 4 AND FacturaID &lt;&gt; 0 AND SubTotal &lt;&gt; 0 AND
        /// TaxC = 0), because AND binds tighter than OR. An invoiced non-zero order is picked when
        /// its TaxType is 0, or when its TaxC is 0 and its TaxType is not 3 or 4.
        /// </summary>
        public class 修复语句
        {
            /// <summary>
            /// Read-only listing of the orders picked by the shared selection, newest first.
            /// </summary>
            public static string 列出税0税不计算单据 = @"select OrderID ,TaxType,TaxC,PriceBase,PriceIncTax,SubTotal,Status from Orders where  (TaxType = 0) AND (FacturaID <> 0) AND (SubTotal <> 0) OR
            (TaxType <> 3) AND (FacturaID <> 0) AND (SubTotal <> 0) AND (TaxType <> 4) AND (TaxC = 0) ORDER BY OrderDate desc , OrderID Desc";

            public static string 修复以上详单税务计算错误 = @"---游标循环遍历--
begin
    declare @a int,@error int    
    declare @OrderID varchar(50)
    set @a=1 
    set @error=0
    begin tran  --申明事务
    --申明游标为Uid
    declare order_cursor cursor
    for (select OrderID from Orders where  (TaxType = 0) AND (FacturaID <> 0) AND (SubTotal <> 0) OR
            (TaxType <> 3) AND (FacturaID <> 0) AND (SubTotal <> 0) AND (TaxType <> 4) AND (TaxC = 0) )
    --打开游标--
    open order_cursor
    --开始循环游标变量--
    fetch next from order_cursor into @OrderID
    while @@FETCH_STATUS = 0    --返回被 FETCH语句执行的最后游标的状态--
        begin       
		 
			 update [Order Details] set TaxC=PriceIncTax*(Tax/(1.00+Tax)),PriceBase = PriceIncTax*(1/(1.00+Tax)) where (OrderID = @OrderID)
			 

            set @a=@a+1
            set @error= @error + @@ERROR   --记录每次运行sql后是否正确，0正确
            fetch next from order_cursor into @OrderID   --转到下一个游标
        end   
    if @error=0
    begin
        commit tran   --提交事务
    end
    else
    begin
        rollback tran --回滚事务
    end
    close order_cursor  --关闭游标
    deallocate order_cursor   --释放游标
end";

            public static string 修复以上单据税务计算错误 = @"---游标循环遍历--
begin
    declare @a int,@error int    
    declare @OrderID varchar(50)
    set @a=1
    set @error=0
    begin tran  --申明事务
    --申明游标为Uid
    declare order_cursor cursor
    for (select OrderID from Orders where  (TaxType = 0) AND (FacturaID <> 0) AND (SubTotal <> 0) OR
            (TaxType <> 3) AND (FacturaID <> 0) AND (SubTotal <> 0) AND (TaxType <> 4) AND (TaxC = 0) )
    --打开游标--
    open order_cursor
    --开始循环游标变量--
    fetch next from order_cursor into @OrderID
    while @@FETCH_STATUS = 0    --返回被 FETCH语句执行的最后游标的状态--
        begin       
		 
			 -- 更新详单表 update [Order Details] set TaxC=PriceIncTax*(Tax/(1.00+Tax)),PriceBase = PriceIncTax*(1/(1.00+Tax)) where (OrderID = @OrderID)
			 UPDATE 
    Orders 
SET   
     Orders.TaxC = Table_B.TaxC,
    Orders.PriceBase = Table_B.PriceBase,
    Orders.PriceIncTax = Table_B.PriceIncTax  
 
 
FROM
    Orders 
    INNER JOIN ( SELECT @OrderID as OrderID,sum(TaxC) AS TaxC, sum(PriceBase) AS PriceBase, sum(PriceIncTax) AS PriceIncTax 
FROM    [Order Details]
WHERE  (OrderID = @OrderID)) AS Table_B
        ON Orders.OrderID = Table_B.OrderID
WHERE
    Orders.OrderID = @OrderID 


            set @a=@a+1
            set @error= @error + @@ERROR   --记录每次运行sql后是否正确，0正确
            fetch next from order_cursor into @OrderID   --转到下一个游标
        end   
    if @error=0
    begin
        commit tran   --提交事务
    end
    else
    begin
        rollback tran --回滚事务
    end
    close order_cursor  --关闭游标
    deallocate order_cursor   --释放游标
end";

            /// <summary>
            /// Sets TaxType to 2 on the selected orders. An order moved off TaxType 0 stays in the
            /// selection only while its TaxC is 0. Running this before the two scripts above would
            /// therefore drop TaxType-0 orders with a non-zero TaxC from their cursors.
            /// </summary>
            public static string 修改税计算为含税 = @"UPDATE Orders SET  TaxType=2 where  (TaxType = 0) AND (FacturaID <> 0) AND (SubTotal <> 0) OR
            (TaxType <> 3) AND (FacturaID <> 0) AND (SubTotal <> 0) AND (TaxType <> 4) AND (TaxC = 0);";

            /// <summary>
            /// One batch script in sequence. It first sets Tax to 0.21 wherever it is 0 on products
            /// and order lines, so the recompute uses that rate for those lines. It then runs the
            /// line recompute loop, the header resum loop and the TaxType update, and finally lists
            /// matching orders. GO separates batches. Tools such as sqlcmd or Management Studio
            /// handle GO, but the server does not, so the text must go through such a tool or be
            /// split on GO.
            /// </summary>
            public static string 一步修复 = @"update products set tax=0.21 where tax=0;
update [Order Details] set tax=0.21 where tax=0

--SELECT TOP (10) OrderID, OrderDate, TaxType, TaxC, PriceBase, PriceIncTax, SubTotal
--FROM    Orders
--WHERE  (TaxType = 0) AND (FacturaID <> 0) AND (SubTotal <> 0) OR
--            (TaxType <> 3) AND (FacturaID <> 0) AND (SubTotal <> 0) AND (TaxType <> 4) AND (TaxC = 0)
--ORDER BY OrderDate DESC, OrderID DESC


---游标循环遍历--
begin
    declare @a int,@error int    
    declare @OrderID varchar(50)
    set @a=1
    set @error=0
    begin tran  --申明事务
    --申明游标为Uid
    declare order_cursor cursor
    for (select OrderID from Orders WHERE  (TaxType = 0) AND (FacturaID <> 0) AND (SubTotal <> 0) OR
            (TaxType <> 3) AND (FacturaID <> 0) AND (SubTotal <> 0) AND (TaxType <> 4) AND (TaxC = 0)
 )
    --打开游标--
    open order_cursor
    --开始循环游标变量--
    fetch next from order_cursor into @OrderID
    while @@FETCH_STATUS = 0    --返回被 FETCH语句执行的最后游标的状态--
        begin       
		 
			update [Order Details] set TaxC=PriceIncTax*(Tax/(1.00+Tax)),PriceBase = PriceIncTax*(1/(1.00+Tax)) where (OrderID = @OrderID);
			 
			 

            set @a=@a+1
            set @error= @error + @@ERROR   --记录每次运行sql后是否正确，0正确
            fetch next from order_cursor into @OrderID   --转到下一个游标
        end   
    if @error=0
    begin
        commit tran   --提交事务
    end
    else
    begin
        rollback tran --回滚事务
    end
    close order_cursor  --关闭游标
    deallocate order_cursor   --释放游标
end



go



---游标循环遍历--
begin
    declare @a2 int,@error2 int    
    declare @OrderID2 varchar(50)
    set @a2=1
    set @error2=0
    begin tran  --申明事务
    --申明游标为Uid
    declare order_cursor cursor
    for (select OrderID from Orders WHERE  (TaxType = 0) AND (FacturaID <> 0) AND (SubTotal <> 0) OR
            (TaxType <> 3) AND (FacturaID <> 0) AND (SubTotal <> 0) AND (TaxType <> 4) AND (TaxC = 0)
   )
    --打开游标--
    open order_cursor
    --开始循环游标变量--
    fetch next from order_cursor into @OrderID2
    while @@FETCH_STATUS = 0    --返回被 FETCH语句执行的最后游标的状态--
        begin       
		 
 			 
			 UPDATE
    Orders
SET   
     Orders.TaxC = Table_B.TaxC,
    Orders.PriceBase = Table_B.PriceBase,
    Orders.PriceIncTax = Table_B.PriceIncTax  
 
 
FROM
    Orders 
    INNER JOIN ( SELECT @OrderID2 as OrderID,sum(TaxC) AS TaxC, sum(PriceBase) AS PriceBase, sum(PriceIncTax) AS PriceIncTax 
FROM    [Order Details]
WHERE  (OrderID = @OrderID2)) AS Table_B
        ON Orders.OrderID = Table_B.OrderID
WHERE
    Orders.OrderID = @OrderID2 


            set @a2=@a2+1
            set @error2= @error2 + @@ERROR   --记录每次运行sql后是否正确，0正确
            fetch next from order_cursor into @OrderID2   --转到下一个游标
        end   
    if @error2=0
    begin
        commit tran   --提交事务
    end
    else
    begin
        rollback tran --回滚事务
    end
    close order_cursor  --关闭游标
    deallocate order_cursor   --释放游标
end



go



UPDATE Orders SET  TaxType=2  WHERE  (TaxType = 0) AND (FacturaID <> 0) AND (SubTotal <> 0) OR
            (TaxType <> 3) AND (FacturaID <> 0) AND (SubTotal <> 0) AND (TaxType <> 4) AND (TaxC = 0);
select OrderID ,TaxType,TaxC,PriceBase,PriceIncTax,SubTotal,Status from Orders where (TaxType=0 or TaxC=0)  and FacturaID<>0  and Subtotal<>0 ORDER BY OrderDate desc , OrderID Desc";

            /// <summary>
            /// Previews up to ten lines stored with Tax 0.40, showing TaxC and PriceBase recomputed
            /// at 0.04 beside the stored ones. It then rewrites every such line to Tax 0.04 with
            /// those values, leaving PriceIncTax unchanged. Example: PriceIncTax 104 gives TaxC 4
            /// and PriceBase 100.
            /// </summary>
            public static string 税率40改4 = @"declare @tax real
set @tax=0.40
declare @taxReal real
set @taxReal=0.04 

 
 select top 10 
 OrderID,
 Discount,
 UnitPrice,
 Quantity,
 Tax,
 PriceIncTax*(@taxReal/(1.00+@taxReal)) as TaxC算,
 PriceIncTax*(1/(1.00+@taxReal)) as PriceBase算, 
 TaxC,
 PriceBase,
 PriceIncTax  
 from [Order Details] where Tax=@tax ;

 update [Order Details] set
 Tax=@taxReal,
 TaxC=PriceIncTax*(@taxReal/(1.00+@taxReal)),
 PriceBase=PriceIncTax*(1/(1.00+@taxReal)) 
  where Tax=@tax 
";

            /// <summary>
            /// Per-invoice report of orders whose TaxType is 0, or whose TaxC is 0 with a TaxType
            /// other than 3 or 4, and whose Subtotal is non-zero. The inner query groups each
            /// order's lines by Tax and fills one Base, Tax or Req column per fixed rate bucket,
            /// with 0 elsewhere. The outer query sums these back to one row per order. Every bucket
            /// except Base1 requires Orders.TaxC &lt;&gt; 0. Req columns require AttachTax &lt;&gt;
            /// 0 and multiply the bucket base by a fixed factor. Values are converted to
            /// numeric(20, 6) before summing.
            /// </summary>
            public static string 税0和税收方式为不计算的发票全功能 = @"SELECT Orders_1.OrderDate, Orders_1.OrderID, Customers.CompanyName, Customers.TaxNumber, Orders_1.FacturaID, Orders_1.SubTotal, Orders_1.PriceBase, Orders_1.TaxC, Orders_1.AttachTax, 
            SUM(SQ.Base1) AS [Base21%], SUM(SQ.Base2) AS [Base10%], SUM(SQ.Base3) AS [Base4%], SUM(SQ.Base4) AS [Base0%], SUM(SQ.Tax1) AS [Tax21%], SUM(SQ.Tax2) AS [Tax10%], 
            SUM(SQ.Tax3) AS [Tax4%], SUM(SQ.Tax4) AS [Tax0%], SUM(SQ.Req1) AS [Req21%], SUM(SQ.Req2) AS [Req10%], SUM(SQ.Req3) AS [Req4%], SUM(SQ.Req4) AS [Req0%], 
            Orders_1.TaxInclude  
FROM    Customers RIGHT OUTER JOIN 
            Orders AS Orders_1 ON Customers.CustomerID = Orders_1.CustomerID RIGHT OUTER JOIN
                (SELECT OD.OrderID, OD.Tax, CASE WHEN Tax = 0.21 THEN SUM(CONVERT(numeric(20, 6), OD.PriceBase)) ELSE 0 END AS Base1, CASE WHEN Tax = 0.1 AND 
                            Orders.TaxC <> 0 THEN SUM(CONVERT(numeric(20, 6), OD.PriceBase)) ELSE 0 END AS Base2, CASE WHEN Tax = 0.04 AND 
                            Orders.TaxC <> 0 THEN SUM(CONVERT(numeric(20, 6), OD.PriceBase)) ELSE 0 END AS Base3, CASE WHEN Tax = 0 AND 
                            Orders.TaxC <> 0 THEN SUM(CONVERT(numeric(20, 6), OD.PriceBase)) ELSE 0 END AS Base4, CASE WHEN Tax = 0.21 AND 
                            Orders.TaxC <> 0 THEN SUM(CONVERT(numeric(20, 6), OD.TaxC)) ELSE 0 END AS Tax1, CASE WHEN Tax = 0.1 AND Orders.TaxC <> 0 THEN SUM(CONVERT(numeric(20, 
                            6), OD.TaxC)) ELSE 0 END AS Tax2, CASE WHEN Tax = 0.04 AND Orders.TaxC <> 0 THEN SUM(CONVERT(numeric(20, 6), OD.TaxC)) ELSE 0 END AS Tax3, 
                            CASE WHEN Tax = 0 AND Orders.TaxC <> 0 THEN SUM(CONVERT(numeric(20, 6), OD.TaxC)) ELSE 0 END AS Tax4, CASE WHEN Tax = 0.21 AND 
                            Orders.AttachTax <> 0 THEN SUM(CONVERT(numeric(20, 6), OD.PriceBase)) * 0.052 ELSE 0 END AS Req1, CASE WHEN Tax = 0.1 AND 
                            Orders.AttachTax <> 0 THEN SUM(CONVERT(numeric(20, 6), OD.PriceBase)) * 0.014 ELSE 0 END AS Req2, CASE WHEN Tax = 0.04 AND 
                            Orders.AttachTax <> 0 THEN SUM(CONVERT(numeric(20, 6), OD.PriceBase)) * 0.005 ELSE 0 END AS Req3, CASE WHEN Tax = 0.04 AND 
                            Orders.AttachTax <> 0 THEN SUM(CONVERT(numeric(20, 6), OD.PriceBase)) * 0 ELSE 0 END AS Req4 
               FROM     [Order Details] AS OD INNER JOIN 
                            Orders ON OD.OrderID = Orders.OrderID 
               WHERE   (Orders.FacturaID > 0) AND (NOT (Orders.FacturaID IS NULL)) AND (Orders.Status = N'已结账') 
               GROUP BY OD.OrderID, OD.Tax, Orders.AttachTax, Orders.TaxC) AS SQ ON Orders_1.OrderID = SQ.OrderID 
GROUP BY SQ.OrderID, Orders_1.CustomerID, Orders_1.OrderDate, Customers.CompanyName, Customers.TaxNumber, Orders_1.FacturaID, Orders_1.SubTotal, Orders_1.TaxC, 
            Orders_1.PriceBase, Orders_1.AttachTax, Orders_1.TaxInclude, Orders_1.OrderID,Orders_1.TaxType  
HAVING (Orders_1.TaxType=0 or (Orders_1.TaxType<>3 and Orders_1.TaxType<>4 and Orders_1.TaxC=0)) and Orders_1.Subtotal<>0 
ORDER BY Orders_1.OrderDate , Orders_1.OrderID Desc";

            /// <summary>
            /// Lists products with their stored and current discount, highest current first, under
            /// Chinese column aliases. The last CASE branch returns any positive Discount with no
            /// date test. 目前折扣 is therefore Discount whenever that is positive and 0 otherwise.
            /// </summary>
            public static string 今天折扣商品 = "SELECT      BarCode as 条码, UserCode as 编号, ProductName as 商品, Discount as 预设折扣,(CASE WHEN Discount > 0 AND (DtoStartDate <= GETDATE() AND DtoExipDate >= GETDATE())  THEN Discount  WHEN Discount > 0 AND (DtoStartDate  IS NULL AND DtoExipDate >= GETDATE()) THEN Discount  WHEN Discount > 0 AND (DtoExipDate  IS NULL AND DtoStartDate <= GETDATE()) THEN Discount    WHEN Discount > 0  THEN Discount ELSE 0 END) as 目前折扣, DtoStartDate as 折扣开始日期,DtoExipDate as 折扣到期日    FROM Products order by 目前折扣 desc";

            /// <summary>
            /// Counts reprint log entries per order and per log text. It takes rows whose
            /// Sys_log.Employye contains the literal 重打单据/报价单 and does not contain Jefe. 重打金额 is
            /// cut from the text as up to ten characters after the first '(' with ')' removed;
            /// '…(12.50)' gives 12.50. The INNER JOINs drop entries without a matching order or
            /// Config row. Only the first 100 characters of Employye are grouped.
            /// </summary>
            public static string 重打单据_报价单查询_最终版 = " SELECT     COUNT(Sys_log.ID) AS 重打次数, Orders.OrderDate, Orders.OrderID AS OrderID, CAST(Sys_log.Employye AS varchar(100)) AS 操作,                 Config.UserID AS 单据最终操作员, REPLACE(SUBSTRING(CAST(Sys_log.Employye AS varchar(100)), CHARINDEX('(', CAST(Sys_log.Employye AS varchar(100))) + 1, 10), ')', '') AS 重打金额,                       Orders.SubTotal AS 单据最终金额, Orders.Status AS 单据最后状态  FROM Sys_log INNER JOIN Orders ON Sys_log.OrderID = Orders.OrderID INNER JOIN                      Config ON Orders.EmployeeID = Config.EmployeeID WHERE     (Sys_log.Employye LIKE '%重打单据/报价单%') and (not Sys_log.Employye LIKE '%Jefe%')  GROUP BY CAST(Sys_log.Employye AS varchar(100)), Orders.OrderDate, Orders.Status, Orders.SubTotal, Orders.OrderID, Config.UserID ORDER BY OrderID DESC";

            /// <summary>
            /// Same log filter without the Jefe exclusion or grouping, one row per entry. The LEFT
            /// JOINs keep entries whose order or employee is missing, with NULL columns.
            /// </summary>
            public static string 重打单据_报价单查询_包含重复 = "SELECT     Orders.EmployeeID, Config.UserID, Sys_log.OrderID, Sys_log.OrderDate, cast(Sys_log.Employye as varchar(100)) AS Employye, REPLACE(substring(cast(Sys_log.Employye as varchar(100)),charindex('(',cast(Sys_log.Employye as varchar(100)))+1,10),N')',N'') as 重打金额,  Orders.SubTotal, Orders.Status  FROM Sys_log LEFT OUTER JOIN Orders ON Sys_log.OrderID = Orders.OrderID LEFT OUTER JOIN Config ON Orders.EmployeeID = Config.EmployeeID  WHERE (Sys_log.Employye LIKE '%重打单据/报价单%') ORDER BY Employye, Sys_log.OrderID, Orders.EmployeeID, Orders.Status";

            public static string 把客户名_VIPID_客户名_税号_去掉Start号 = @"**UPDATE Customers  SET  CompanyName ='('+ [VIPID]+') '+  [CompanyName]+ ' ' + [TaxNumber] where CustomerID<>1";

            /// <summary>
            /// Lists purchase lines whose PriceSale differs from the product's current UnitPrice,
            /// ordered by purchase id. Lines with a missing product or a NULL price fail the
            /// &lt;&gt; test and do not appear.
            /// </summary>
            public static string 进货表_调试_销售价nosame预设销售价 = @"SELECT     [Purchase Details].OrderID AS 进货单号, Purchase.OrderDate as 日期, [Purchase Details].UserCode AS 编号, [Purchase Details].ProductName AS 商品, [Purchase Details].UnitPrice AS 进货价, Products.PricePurchase AS 预设进价, [Purchase Details].PriceSale AS 销售价, Products.UnitPrice AS 预设售价, Purchase.Status,[Purchase Details].ProductID FROM  Products RIGHT OUTER JOIN  [Purchase Details] ON Products.ProductID = [Purchase Details].ProductID LEFT OUTER JOIN Purchase ON [Purchase Details].OrderID = Purchase.OrderID where  [Purchase Details].PriceSale<>Products.UnitPrice ORDER BY 进货单号 ";

            /// <summary>
            /// Passes the listed text columns of Customers, Suppliers, Categories and Products
            /// through dbo.trimCRLF. The four UPDATE statements have no WHERE, so every row of each
            /// table is rewritten.
            /// </summary>
            public static string 修复商品客户供应商名称异常字符 = @"update Customers set CompanyName=dbo.trimCRLF(CompanyName)
	,ContactName=dbo.trimCRLF(ContactName)
	,[Address]=dbo.trimCRLF([Address])
	,City=dbo.trimCRLF(City)
	,Region=dbo.trimCRLF(Region)
	,Phone=dbo.trimCRLF(Phone)
	,VIPID=dbo.trimCRLF(VIPID)
	,TaxNumber=dbo.trimCRLF(TaxNumber);
update Suppliers set CompanyName=dbo.trimCRLF(CompanyName)
	,ContactName=dbo.trimCRLF(ContactName)
	,[Address]=dbo.trimCRLF([Address])
	,City=dbo.trimCRLF(City)
	,Region=dbo.trimCRLF(Region)
	,Phone=dbo.trimCRLF(Phone);
update Categories set CategoryName=dbo.trimCRLF(CategoryName)
	,CategoryName2=dbo.trimCRLF(CategoryName2)
update Products set ProductName=dbo.trimCRLF(ProductName)
	,ProductName2=dbo.trimCRLF(ProductName2)
	,StorageLocation=dbo.trimCRLF(StorageLocation);";
        }

        public class ProductsRemoteTableAdapter
        {
            public static string FillByPPPID(string sql) => $@"SELECT BarCode, CategoryID, Discount, DtoExipDate, DtoStartDate, MarketingNO, PricePurchase, ProductID, ProductName, ProductName2, ProductName3, ProductName4, QuantityPerUnit, QuantityPerUnit2nd, Remark, StorageLocation, SupplierID, Tax, UnitPrice, UnitPrice2, UnitPrice3, UnitPrice4, UnitsInStock, UserCode FROM Products WHERE (ProductID LIKE {sql}) ORDER BY UserCode";
            /// <summary>
            /// Same match as FindSQL, plus an exact ProductID test added only when the IsNum
            /// extension accepts the text.
            /// </summary>
            public static string FindSQLPID(string sql) => $@"Select BarCode, CategoryID, Discount, DtoExipDate, DtoStartDate, MarketingNO, PricePurchase, ProductID, ProductName, ProductName2, ProductName3, ProductName4, QuantityPerUnit, QuantityPerUnit2nd, Remark, StorageLocation, SupplierID, Tax, UnitPrice, UnitPrice2, UnitPrice3, UnitPrice4, UnitsInStock, UserCode FROM Products WHERE (BarCode Like N'{EscapeSql(sql)}') Or (UserCode Like N'{EscapeSql(sql)}') Or (ProductName Like N'{EscapeSql(sql)}') {(sql.IsNum() ? $"Or (ProductID = {sql})" : "")} ORDER BY UserCode";
            /// <summary>
            /// Matches the text against BarCode, UserCode or ProductName with LIKE. No wildcards
            /// are added, so without % in the text only whole values match, while _ and [ in it
            /// still act as pattern characters. Quotes are doubled by EscapeSql, and the N prefix
            /// keeps Unicode names intact.
            /// </summary>
            public static string FindSQL(string sql) => $@"Select BarCode, CategoryID, Discount, DtoExipDate, DtoStartDate, MarketingNO, PricePurchase, ProductID, ProductName, ProductName2, ProductName3, ProductName4, QuantityPerUnit, QuantityPerUnit2nd, Remark, StorageLocation, SupplierID, Tax, UnitPrice, UnitPrice2, UnitPrice3, UnitPrice4, UnitsInStock, UserCode FROM Products WHERE (BarCode Like N'{EscapeSql(sql)}') Or (UserCode Like N'{EscapeSql(sql)}') Or (ProductName Like N'{EscapeSql(sql)}') ORDER BY UserCode";
        }

        /// <summary>
        /// Sales history of one product, one row per order line. OrdersTotal uses Report.销售额, and
        /// Gana repeats the Report.利润 formula inline. CompanyName is the customer name, two spaces,
        /// and at most the first 20 characters of Orders.Remark. The variants differ only in
        /// filters: status literal, positive FacturaID, inclusive OrderDate range and customer,
        /// with ids quoted by QuoteSql.
        /// </summary>
        public class D_OrdersHistoryTableAdapter
        {
            /// <summary>
            /// Total quantity of this product on lines whose name contains '(retorno)', over orders
            /// of any status; NULL when there are none. Parentheses are literal characters in LIKE.
            /// </summary>
            public static string retornoSql(string pid) => $@"SELECT SUM([Order Details].Quantity) AS OrdersQuantity  FROM     [Order Details] INNER JOIN   Orders ON [Order Details].OrderID = Orders.OrderID  WHERE ([Order Details].ProductID = {QuoteSql(pid)})  AND ([Order Details].ProductName LIKE '%(retorno)%')";

            /// <summary>
            /// Orders with the status literal and a positive FacturaID.
            /// </summary>
            public static string FillByFac(string pid) => $@"SELECT   Orders.OrderID AS OrdersOrderID, Orders.OrderDate AS OrdersOrderDate, [Order Details].UserCode AS OrdersUserCode,[Order Details].Tax AS Tax,[Order Details].TaxC AS TaxC, 
                [Order Details].ProductName AS OrdersProductName, [Order Details].UnitPrice AS OrdersUnitPrice, 
                [Order Details].Quantity AS OrdersQuantity, [Order Details].Discount AS OrdersDiscount, 
                {Report.销售额} AS OrdersTotal, 
                ([Order Details].UnitPrice * (100 - [Order Details].Discount)/100 - [Order Details].UnitPricePuchase) 
                * [Order Details].Quantity AS Gana, Orders.Status, [Order Details].UnitPricePuchase, 
                Customers.CompanyName + '  ' + CONVERT(VARCHAR(20), Orders.Remark) AS CompanyName, 
                [Order Details].Bultos2nd AS Bultos
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID INNER JOIN
                Customers ON Orders.CustomerID = Customers.CustomerID
WHERE   (Orders.Status = N'已结账') AND ([Order Details].ProductID = {QuoteSql(pid)}) AND (Orders.FacturaID > 0)
ORDER BY OrdersOrderDate";

            /// <summary>
            /// Every status, without the Bultos column that the other variants return.
            /// </summary>
            public static string FillByPIDallStatus(string pid) => $@"SELECT   Orders.OrderID AS OrdersOrderID, Orders.OrderDate AS OrdersOrderDate, [Order Details].UserCode AS OrdersUserCode,[Order Details].Tax AS Tax,[Order Details].TaxC AS TaxC, 
                [Order Details].ProductName AS OrdersProductName, [Order Details].UnitPrice AS OrdersUnitPrice, 
                [Order Details].Quantity AS OrdersQuantity, [Order Details].Discount AS OrdersDiscount, 
                {Report.销售额} AS OrdersTotal, 
                ([Order Details].UnitPrice * (100 - [Order Details].Discount)/100 - [Order Details].UnitPricePuchase) 
                * [Order Details].Quantity AS Gana, Orders.Status, [Order Details].UnitPricePuchase, Customers.CompanyName  + '  ' +  CONVERT(VARCHAR(20), Orders.Remark) AS CompanyName
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID INNER JOIN
                Customers ON Orders.CustomerID = Customers.CustomerID
WHERE   ([Order Details].ProductID = {QuoteSql(pid)})
ORDER BY OrdersOrderDate";

            /// <summary>
            /// Only the status filter.
            /// </summary>
            public static string FillByPID(string pid) => $@"SELECT   Orders.OrderID AS OrdersOrderID, Orders.OrderDate AS OrdersOrderDate, [Order Details].UserCode AS OrdersUserCode,[Order Details].Tax AS Tax,[Order Details].TaxC AS TaxC, 
                [Order Details].ProductName AS OrdersProductName, [Order Details].UnitPrice AS OrdersUnitPrice, 
                [Order Details].Quantity AS OrdersQuantity, [Order Details].Discount AS OrdersDiscount, 
                {Report.销售额} AS OrdersTotal, 
                ([Order Details].UnitPrice * (100 - [Order Details].Discount)/100 - [Order Details].UnitPricePuchase) 
                * [Order Details].Quantity AS Gana, Orders.Status, [Order Details].UnitPricePuchase, Customers.CompanyName  + '  ' + CONVERT(VARCHAR(20), Orders.Remark) AS CompanyName, 
                [Order Details].Bultos2nd AS Bultos 
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID INNER JOIN
                Customers ON Orders.CustomerID = Customers.CustomerID
WHERE   (Orders.Status = N'已结账') AND ([Order Details].ProductID = {QuoteSql(pid)})
ORDER BY OrdersOrderDate";

            /// <summary>
            /// Status literal, inclusive OrderDate range and a positive FacturaID.
            /// </summary>
            public static string FillByFacDate(DateTime date1, DateTime date2, string pid) => $@"SELECT   Orders.OrderID AS OrdersOrderID, Orders.OrderDate AS OrdersOrderDate, [Order Details].UserCode AS OrdersUserCode,[Order Details].Tax AS Tax,[Order Details].TaxC AS TaxC, 
                [Order Details].ProductName AS OrdersProductName, [Order Details].UnitPrice AS OrdersUnitPrice, 
                [Order Details].Quantity AS OrdersQuantity, [Order Details].Discount AS OrdersDiscount, 
                {Report.销售额} AS OrdersTotal, 
                ([Order Details].UnitPrice * (100 - [Order Details].Discount)/100 - [Order Details].UnitPricePuchase) 
                * [Order Details].Quantity AS Gana, Orders.Status, [Order Details].UnitPricePuchase, 
                Customers.CompanyName + '  ' + CONVERT(VARCHAR(20), Orders.Remark) AS CompanyName, 
                [Order Details].Bultos2nd AS Bultos
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID INNER JOIN
                Customers ON Orders.CustomerID = Customers.CustomerID
WHERE   (Orders.Status = N'已结账') AND ([Order Details].ProductID = {QuoteSql(pid)}) AND (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Orders.FacturaID > 0)
ORDER BY OrdersOrderDate";


            /// <summary>
            /// Inclusive OrderDate range only, any status.
            /// </summary>
            public static string FillByDateAll(DateTime date1, DateTime date2, string pid) => $@"SELECT   Orders.OrderID AS OrdersOrderID, Orders.OrderDate AS OrdersOrderDate, [Order Details].UserCode AS OrdersUserCode,[Order Details].Tax AS Tax,[Order Details].TaxC AS TaxC, 
                [Order Details].ProductName AS OrdersProductName, [Order Details].UnitPrice AS OrdersUnitPrice, 
                [Order Details].Quantity AS OrdersQuantity, [Order Details].Discount AS OrdersDiscount, 
                {Report.销售额} AS OrdersTotal, 
                ([Order Details].UnitPrice * (100 - [Order Details].Discount)/100 - [Order Details].UnitPricePuchase) 
                * [Order Details].Quantity AS Gana, Orders.Status, [Order Details].UnitPricePuchase, 
                Customers.CompanyName + '  ' + CONVERT(VARCHAR(20), Orders.Remark) AS CompanyName, 
                [Order Details].Bultos2nd AS Bultos 
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID INNER JOIN
                Customers ON Orders.CustomerID = Customers.CustomerID
WHERE   ([Order Details].ProductID = {QuoteSql(pid)}) AND (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}')
ORDER BY OrdersOrderDate";

            /// <summary>
            /// Status literal and inclusive OrderDate range.
            /// </summary>
            public static string FillByDate(DateTime date1, DateTime date2, string pid) => $@"SELECT   Orders.OrderID AS OrdersOrderID, Orders.OrderDate AS OrdersOrderDate, [Order Details].UserCode AS OrdersUserCode,[Order Details].Tax AS Tax,[Order Details].TaxC AS TaxC, 
                [Order Details].ProductName AS OrdersProductName, [Order Details].UnitPrice AS OrdersUnitPrice, 
                [Order Details].Quantity AS OrdersQuantity, [Order Details].Discount AS OrdersDiscount, 
                {Report.销售额} AS OrdersTotal, 
                ([Order Details].UnitPrice * (100 - [Order Details].Discount)/100 - [Order Details].UnitPricePuchase) 
                * [Order Details].Quantity AS Gana, Orders.Status, [Order Details].UnitPricePuchase, Customers.CompanyName  + '  ' +  CONVERT(VARCHAR(20), Orders.Remark) AS CompanyName, 
                [Order Details].Bultos2nd AS Bultos 
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID INNER JOIN
                Customers ON Orders.CustomerID = Customers.CustomerID
WHERE   (Orders.Status = N'已结账') AND ([Order Details].ProductID = {QuoteSql(pid)}) AND (Orders.OrderDate BETWEEN '{date1:s}' AND 
                '{date2:s}')
ORDER BY OrdersOrderDate";


            /// <summary>
            /// Status literal, positive FacturaID, and one customer.
            /// </summary>
            public static string FillByFacCID(string pid, string cid) => $@"SELECT   Orders.OrderID AS OrdersOrderID, Orders.OrderDate AS OrdersOrderDate, [Order Details].UserCode AS OrdersUserCode,[Order Details].Tax AS Tax,[Order Details].TaxC AS TaxC, 
                [Order Details].ProductName AS OrdersProductName, [Order Details].UnitPrice AS OrdersUnitPrice, 
                [Order Details].Quantity AS OrdersQuantity, [Order Details].Discount AS OrdersDiscount, 
                {Report.销售额} AS OrdersTotal, 
                ([Order Details].UnitPrice * (100 - [Order Details].Discount)/100 - [Order Details].UnitPricePuchase) 
                * [Order Details].Quantity AS Gana, Orders.Status, [Order Details].UnitPricePuchase, 
                Customers.CompanyName + '  ' + CONVERT(VARCHAR(20), Orders.Remark) AS CompanyName, 
                [Order Details].Bultos2nd AS Bultos
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID INNER JOIN
                Customers ON Orders.CustomerID = Customers.CustomerID
WHERE   (Orders.Status = N'已结账') AND ([Order Details].ProductID = {QuoteSql(pid)}) AND (Orders.FacturaID > 0)  AND (Customers.CustomerID = {QuoteSql(cid)})
ORDER BY OrdersOrderDate";
            /// <summary>
            /// Status literal and one customer, tested on Orders.CustomerID. The inner join makes
            /// that equal to Customers.CustomerID, which FillByPIDCID tests, so both return the
            /// same rows.
            /// </summary>
            public static string FillBy(string pid, string cid) => $@"SELECT   Orders.OrderID AS OrdersOrderID, Orders.OrderDate AS OrdersOrderDate, [Order Details].UserCode AS OrdersUserCode,[Order Details].Tax AS Tax,[Order Details].TaxC AS TaxC, 
                [Order Details].ProductName AS OrdersProductName, [Order Details].UnitPrice AS OrdersUnitPrice, 
                [Order Details].Quantity AS OrdersQuantity, [Order Details].Discount AS OrdersDiscount, 
                {Report.销售额} AS OrdersTotal, 
                ([Order Details].UnitPrice * (100 - [Order Details].Discount)/100 - [Order Details].UnitPricePuchase) 
                * [Order Details].Quantity AS Gana, Orders.Status, [Order Details].UnitPricePuchase, 
                Customers.CompanyName + '  ' + CONVERT(VARCHAR(20), Orders.Remark) AS CompanyName, 
                [Order Details].Bultos2nd AS Bultos
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID INNER JOIN
                Customers ON Orders.CustomerID = Customers.CustomerID
WHERE   (Orders.Status = N'已结账') AND ([Order Details].ProductID = {QuoteSql(pid)}) AND (Orders.CustomerID = {QuoteSql(cid)})
ORDER BY OrdersOrderDate";

            /// <summary>
            /// Same rows as FillBy, tested on Customers.CustomerID instead.
            /// </summary>
            public static string FillByPIDCID(string pid, string cid) => $@"SELECT   Orders.OrderID AS OrdersOrderID, Orders.OrderDate AS OrdersOrderDate, [Order Details].UserCode AS OrdersUserCode,[Order Details].Tax AS Tax,[Order Details].TaxC AS TaxC, 
                [Order Details].ProductName AS OrdersProductName, [Order Details].UnitPrice AS OrdersUnitPrice, 
                [Order Details].Quantity AS OrdersQuantity, [Order Details].Discount AS OrdersDiscount, 
                {Report.销售额} AS OrdersTotal, 
                ([Order Details].UnitPrice * (100 - [Order Details].Discount)/100 - [Order Details].UnitPricePuchase) 
                * [Order Details].Quantity AS Gana, Orders.Status, [Order Details].UnitPricePuchase, Customers.CompanyName  + '  ' + CONVERT(VARCHAR(20), Orders.Remark) AS CompanyName, 
                [Order Details].Bultos2nd AS Bultos 
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID INNER JOIN
                Customers ON Orders.CustomerID = Customers.CustomerID
WHERE   (Orders.Status = N'已结账') AND ([Order Details].ProductID = {QuoteSql(pid)})   AND (Customers.CustomerID = {QuoteSql(cid)})
ORDER BY OrdersOrderDate
";


            /// <summary>
            /// Status literal, range, positive FacturaID and customer. Arguments come as pid and
            /// then cid.
            /// </summary>
            public static string FillByFacDateCID(DateTime date1, DateTime date2, string pid, string cid) => $@"SELECT   Orders.OrderID AS OrdersOrderID, Orders.OrderDate AS OrdersOrderDate, [Order Details].UserCode AS OrdersUserCode,[Order Details].Tax AS Tax,[Order Details].TaxC AS TaxC,[Order Details].Tax AS Tax, 
                [Order Details].ProductName AS OrdersProductName, [Order Details].UnitPrice AS OrdersUnitPrice, 
                [Order Details].Quantity AS OrdersQuantity, [Order Details].Discount AS OrdersDiscount, 
                {Report.销售额} AS OrdersTotal, 
                ([Order Details].UnitPrice * (100 - [Order Details].Discount)/100 - [Order Details].UnitPricePuchase) 
                * [Order Details].Quantity AS Gana, Orders.Status, [Order Details].UnitPricePuchase, 
                Customers.CompanyName + '  ' + CONVERT(VARCHAR(20), Orders.Remark) AS CompanyName, 
                [Order Details].Bultos2nd AS Bultos
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID INNER JOIN
                Customers ON Orders.CustomerID = Customers.CustomerID
WHERE   (Orders.Status = N'已结账') AND ([Order Details].ProductID = {QuoteSql(pid)}) AND (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Orders.FacturaID > 0)  AND (Customers.CustomerID = {QuoteSql(cid)})
ORDER BY OrdersOrderDate";


            /// <summary>
            /// Range and customer, any status. The parameter order is cid before pid, the reverse
            /// of FillByFacDateCID. Both are strings, so swapped arguments still compile.
            /// </summary>
            public static string FillByDateAllCID(DateTime date1, DateTime date2, string cid, string pid) => $@"SELECT   Orders.OrderID AS OrdersOrderID, Orders.OrderDate AS OrdersOrderDate, [Order Details].UserCode AS OrdersUserCode,[Order Details].Tax AS Tax,[Order Details].TaxC AS TaxC, 
                [Order Details].ProductName AS OrdersProductName, [Order Details].UnitPrice AS OrdersUnitPrice, 
                [Order Details].Quantity AS OrdersQuantity, [Order Details].Discount AS OrdersDiscount, 
                {Report.销售额} AS OrdersTotal, 
                ([Order Details].UnitPrice * (100 - [Order Details].Discount)/100 - [Order Details].UnitPricePuchase) 
                * [Order Details].Quantity AS Gana, Orders.Status, [Order Details].UnitPricePuchase, 
                Customers.CompanyName + '  ' + CONVERT(VARCHAR(20), Orders.Remark) AS CompanyName, 
                [Order Details].Bultos2nd AS Bultos
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID INNER JOIN
                Customers ON Orders.CustomerID = Customers.CustomerID
WHERE    ([Order Details].ProductID = {QuoteSql(pid)}) AND (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Customers.CustomerID = {QuoteSql(cid)})
ORDER BY OrdersOrderDate";


            /// <summary>
            /// Status literal, range and customer; cid again precedes pid in the parameters.
            /// </summary>
            public static string FillByDateCID(DateTime date1, DateTime date2, string cid, string pid) => $@"SELECT   Orders.OrderID AS OrdersOrderID, Orders.OrderDate AS OrdersOrderDate, [Order Details].UserCode AS OrdersUserCode,[Order Details].Tax AS Tax,[Order Details].TaxC AS TaxC, 
                [Order Details].ProductName AS OrdersProductName, [Order Details].UnitPrice AS OrdersUnitPrice, 
                [Order Details].Quantity AS OrdersQuantity, [Order Details].Discount AS OrdersDiscount, 
                {Report.销售额} AS OrdersTotal, 
                ([Order Details].UnitPrice * (100 - [Order Details].Discount)/100 - [Order Details].UnitPricePuchase) 
                * [Order Details].Quantity AS Gana, Orders.Status, [Order Details].UnitPricePuchase, 
                Customers.CompanyName + '  ' + CONVERT(VARCHAR(20), Orders.Remark) AS CompanyName, 
                [Order Details].Bultos2nd AS Bultos
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID INNER JOIN
                Customers ON Orders.CustomerID = Customers.CustomerID
WHERE   (Orders.Status = N'已结账') AND ([Order Details].ProductID = {QuoteSql(pid)}) AND (Orders.OrderDate BETWEEN '{date1:s}' AND 
                '{date2:s}') AND (Customers.CustomerID = {QuoteSql(cid)})
ORDER BY OrdersOrderDate";


            /// <summary>
            /// Every line of the product, with no status, date or customer filter.
            /// </summary>
            public static string FillByPIDall(string pid) => $@"SELECT   Orders.OrderID AS OrdersOrderID, Orders.OrderDate AS OrdersOrderDate, [Order Details].UserCode AS OrdersUserCode,[Order Details].Tax AS Tax,[Order Details].TaxC AS TaxC, 
                [Order Details].ProductName AS OrdersProductName, [Order Details].UnitPrice AS OrdersUnitPrice, 
                [Order Details].Quantity AS OrdersQuantity, [Order Details].Discount AS OrdersDiscount, 
                {Report.销售额} AS OrdersTotal, 
                ([Order Details].UnitPrice * (100 - [Order Details].Discount)/100 - [Order Details].UnitPricePuchase) 
                * [Order Details].Quantity AS Gana, Orders.Status, [Order Details].UnitPricePuchase, Customers.CompanyName  + '  ' +  CONVERT(VARCHAR(20), Orders.Remark) AS CompanyName, 
                [Order Details].Bultos2nd AS Bultos 
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID INNER JOIN
                Customers ON Orders.CustomerID = Customers.CustomerID
WHERE   ([Order Details].ProductID = {QuoteSql(pid)})
ORDER BY OrdersOrderDate";

        }

        /// <summary>
        /// Purchase history of one product from [Purchase Details] with Purchase and Suppliers.
        /// PurchaseTotal repeats the Report.进货成本 formula inline. The INNER JOINs drop lines whose
        /// purchase or supplier is missing.
        /// </summary>
        public class D_PurchaseHistoryTableAdapter
        {
            public static string retornoSql(string pid) => $@"SELECT SUM([Order Details].Quantity) AS OrdersQuantity  FROM     [Order Details] INNER JOIN   Orders ON [Order Details].OrderID = Orders.OrderID  WHERE ([Order Details].ProductID = {QuoteSql(pid)})  AND ([Order Details].ProductName LIKE '%(retorno)%')";

            /// <summary>
            /// Purchases with the status literal and a positive FacturaID.
            /// </summary>
            public static string FillByFac(string pid) => $@"SELECT   Purchase.OrderID AS PurchaseOrderID, Purchase.Status, Purchase.OrderDate AS PurchaseOrderDate, 
                [Purchase Details].ProductName AS PurchaseProductName, [Purchase Details].UserCode AS PurchaseUserCode, [Purchase Details].Tax AS Tax,  
                [Purchase Details].UnitPrice AS PurchaseUnitPrice, [Purchase Details].Quantity AS PurchaseQuantity, 
                [Purchase Details].Discount AS PurchaseDiscount, ([Purchase Details].UnitPrice * [Purchase Details].Quantity) 
                * (100 - [Purchase Details].Discount) / 100 AS PurchaseTotal, Suppliers.CompanyName, 
                [Purchase Details].Bultos2nd AS Bultos
FROM      [Purchase Details] INNER JOIN
                Purchase ON [Purchase Details].OrderID = Purchase.OrderID INNER JOIN
                Suppliers ON Purchase.SupplierID = Suppliers.SupplierID
WHERE   (Purchase.Status = N'已结账') AND ([Purchase Details].ProductID = {QuoteSql(pid)})  AND (Purchase.FacturaID > 0)
ORDER BY PurchaseOrderDate";

            /// <summary>
            /// Purchases with the status literal only.
            /// </summary>
            public static string FillByPID(string pid) => $@"SELECT   Purchase.OrderID AS PurchaseOrderID, Purchase.Status, Purchase.OrderDate AS PurchaseOrderDate, 
                [Purchase Details].ProductName AS PurchaseProductName, [Purchase Details].UserCode AS PurchaseUserCode, [Purchase Details].Tax AS Tax,  
                [Purchase Details].UnitPrice AS PurchaseUnitPrice, [Purchase Details].Quantity AS PurchaseQuantity, 
                [Purchase Details].Discount AS PurchaseDiscount, ([Purchase Details].UnitPrice * [Purchase Details].Quantity) 
                * (100 - [Purchase Details].Discount) / 100 AS PurchaseTotal, Suppliers.CompanyName, 
                [Purchase Details].Bultos2nd AS Bultos 
FROM      [Purchase Details] INNER JOIN
                Purchase ON [Purchase Details].OrderID = Purchase.OrderID INNER JOIN
                Suppliers ON Purchase.SupplierID = Suppliers.SupplierID
WHERE   (Purchase.Status = N'已结账') AND ([Purchase Details].ProductID = {QuoteSql(pid)})
ORDER BY PurchaseOrderDate";


            /// <summary>
            /// Status literal, inclusive OrderDate range and a positive FacturaID.
            /// </summary>
            public static string FillByFacDate(DateTime date1, DateTime date2, string pid) => $@"SELECT   Purchase.OrderID AS PurchaseOrderID, Purchase.Status, Purchase.OrderDate AS PurchaseOrderDate, 
                [Purchase Details].ProductName AS PurchaseProductName, [Purchase Details].UserCode AS PurchaseUserCode, [Purchase Details].Tax AS Tax,  
                [Purchase Details].UnitPrice AS PurchaseUnitPrice, [Purchase Details].Quantity AS PurchaseQuantity, 
                [Purchase Details].Discount AS PurchaseDiscount, ([Purchase Details].UnitPrice * [Purchase Details].Quantity) 
                * (100 - [Purchase Details].Discount) / 100 AS PurchaseTotal, Suppliers.CompanyName, 
                [Purchase Details].Bultos2nd AS Bultos
FROM      [Purchase Details] INNER JOIN
                Purchase ON [Purchase Details].OrderID = Purchase.OrderID INNER JOIN
                Suppliers ON Purchase.SupplierID = Suppliers.SupplierID
WHERE   (Purchase.Status = N'已结账') AND ([Purchase Details].ProductID = {QuoteSql(pid)}) AND (Purchase.OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Purchase.FacturaID > 0)
ORDER BY PurchaseOrderDate";

            /// <summary>
            /// Status literal and inclusive OrderDate range.
            /// </summary>
            public static string FillByDate(DateTime date1, DateTime date2, string pid) => $@"SELECT   Purchase.OrderID AS PurchaseOrderID, Purchase.Status, Purchase.OrderDate AS PurchaseOrderDate, 
                [Purchase Details].ProductName AS PurchaseProductName, [Purchase Details].UserCode AS PurchaseUserCode, [Purchase Details].Tax AS Tax,  
                [Purchase Details].UnitPrice AS PurchaseUnitPrice, [Purchase Details].Quantity AS PurchaseQuantity, 
                [Purchase Details].Discount AS PurchaseDiscount, ([Purchase Details].UnitPrice * [Purchase Details].Quantity) 
                * (100 - [Purchase Details].Discount) / 100 AS PurchaseTotal, Suppliers.CompanyName, 
                [Purchase Details].Bultos2nd AS Bultos 
FROM      [Purchase Details] INNER JOIN
                Purchase ON [Purchase Details].OrderID = Purchase.OrderID INNER JOIN
                Suppliers ON Purchase.SupplierID = Suppliers.SupplierID
WHERE   (Purchase.Status = N'已结账') AND ([Purchase Details].ProductID = {QuoteSql(pid)}) AND (Purchase.OrderDate BETWEEN 
                '{date1:s}' AND '{date2:s}')
ORDER BY PurchaseOrderDate";


            public static string FillByPIDall(DateTime date1, DateTime date2) => $@" BETWEEN '{date1:s}' AND '{date2:s}') And (Status = N'已结账')";

            public static string FillFake(DateTime date1, DateTime date2) => $@" BETWEEN '{date1:s}' AND '{date2:s}') And (Status = N'已结账')";

            /// <summary>
            /// Inclusive OrderDate range, any status.
            /// </summary>
            public static string FillByDateAll(DateTime date1, DateTime date2, string pid) => $@"SELECT   
                    Purchase.OrderID AS PurchaseOrderID, 
                    Purchase.Status, 
                    Purchase.OrderDate AS PurchaseOrderDate, 
                    [Purchase Details].ProductName AS PurchaseProductName, 
                    [Purchase Details].UserCode AS PurchaseUserCode, [Purchase Details].Tax AS Tax,  
                    [Purchase Details].UnitPrice AS PurchaseUnitPrice, 
                    [Purchase Details].Quantity AS PurchaseQuantity, 
                    [Purchase Details].Discount AS PurchaseDiscount, 
                    ([Purchase Details].UnitPrice * [Purchase Details].Quantity) * (100 - [Purchase Details].Discount) / 100 AS PurchaseTotal, 
                    Suppliers.CompanyName, 
                    [Purchase Details].Bultos2nd AS Bultos 
FROM      [Purchase Details] INNER JOIN
                Purchase ON [Purchase Details].OrderID = Purchase.OrderID INNER JOIN
                Suppliers ON Purchase.SupplierID = Suppliers.SupplierID
WHERE   ([Purchase Details].ProductID = {QuoteSql(pid)}) AND (Purchase.OrderDate BETWEEN '{date1:s}' AND '{date2:s}')
ORDER BY PurchaseOrderDate";
        }

        public class CustomerOrdersOfPayStatus
        {
            /// <summary>
            /// Same rows as ClassCustomerOrdersOfPayStatus.CustomerOrdersOfPayStatus_Fill, but
            /// without NoPay or PayStatus and with no ORDER BY, so row order is left to the server.
            /// </summary>
            public static string Fill() => @"SELECT Orders.OrderID, Orders.CustomerID, Customers.CompanyName, Orders.OrderDate, Orders.EmployeeID, Orders.Final, Orders.Status, 
            Orders.FacturaID, Orders.AlbaranID, Orders.SubTotal, Orders.Receivd, Orders.Cash, Orders.VISA, Orders.PayOthers,Orders.Bank,Customers.Phone, Customers.PayDays, CONVERT(DATETIME, 
                Orders.OrderDate + Customers.PayDays, 102) AS Expr1
FROM    Orders INNER JOIN
            Customers ON Orders.CustomerID = Customers.CustomerID 
WHERE    (Orders.Status = N'已结账') ";
        }

        /// <summary>
        /// Takings per cashier or employee over an inclusive OrderDate range with the status
        /// literal. Config is joined LEFT, so orders whose EmployeeID has no Config row still
        /// count.
        /// </summary>
        public class OrderByEmployeeTableAdapter
        {
            /// <summary>
            /// Groups by Orders.ShipAddress and returns that text as UserID.
            /// </summary>
            public static string FillByCAJA(DateTime date1, DateTime date2) => $@"SELECT   SUM(Orders.SubTotal) AS SubTotal, Orders.ShipAddress AS UserID, SUM(Orders.SubTotal) AS EmployeeID, SUM(Orders.Cash) AS Cash, SUM(Orders.VISA) AS VISA, SUM(Orders.PayOthers) AS PayOthers,SUM(Orders.Bank) AS Bank  
FROM      Orders LEFT OUTER JOIN   Config ON Orders.EmployeeID = Config.EmployeeID 
WHERE   (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Orders.Status = N'已结账') 
GROUP BY Orders.ShipAddress";

            /// <summary>
            /// FillByCAJA limited to orders with FacturaID &lt;&gt; 0.
            /// </summary>
            public static string FillByCAJAF(DateTime date1, DateTime date2) => $@"SELECT   SUM(Orders.SubTotal) AS SubTotal, Orders.ShipAddress AS UserID, SUM(Orders.SubTotal) AS EmployeeID, SUM(Orders.Cash) AS Cash, SUM(Orders.VISA) AS VISA, SUM(Orders.PayOthers) AS PayOthers,SUM(Orders.Bank) AS Bank  
FROM      Orders LEFT OUTER JOIN   Config ON Orders.EmployeeID = Config.EmployeeID 
WHERE  (Orders.FacturaID <> 0) AND  (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Orders.Status = N'已结账') 
GROUP BY Orders.ShipAddress";

            /// <summary>
            /// Per Config.UserID and EmployeeID, limited to FacturaID &lt;&gt; 0. Orders without a
            /// Config row group under a NULL UserID.
            /// </summary>
            public static string FillF(DateTime date1, DateTime date2) => $@"SELECT   SUM(Orders.SubTotal) AS SubTotal, Config.UserID, Orders.EmployeeID, SUM(Orders.Cash) AS Cash, SUM(Orders.VISA) AS VISA, SUM(Orders.PayOthers) AS PayOthers,SUM(Orders.Bank) AS Bank  
FROM      Orders LEFT OUTER JOIN Config ON Orders.EmployeeID = Config.EmployeeID 
WHERE   (Orders.FacturaID <> 0) AND  (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Orders.Status = N'已结账') GROUP BY Config.UserID, Orders.EmployeeID";

            /// <summary>
            /// Per Config.UserID and EmployeeID for all orders in the range.
            /// </summary>
            public static string Fill(DateTime date1, DateTime date2) => $@"SELECT   SUM(Orders.SubTotal) AS SubTotal, Config.UserID, Orders.EmployeeID, SUM(Orders.Cash) AS Cash, SUM(Orders.VISA) AS VISA, SUM(Orders.PayOthers) AS PayOthers,SUM(Orders.Bank) AS Bank  
FROM      Orders LEFT OUTER JOIN Config ON Orders.EmployeeID = Config.EmployeeID 
WHERE   (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Orders.Status = N'已结账') GROUP BY Config.UserID, Orders.EmployeeID";

            /// <summary>
            /// Per employee, over orders with a non-zero ED. 销售额 sums SubTotal, 成本 sums SubTotal
            /// minus stored Profits, 利润II sums EDGProfits, 销售额II sums ETotal, and 提成 sums ECTotal.
            /// Example: SubTotal 100 with Profits 30 adds 70 to 成本. Orders without a Config row
            /// group under NULL EmployeeID and UserID.
            /// </summary>
            public static string EmployeeComisions3edTotal(DateTime date1, DateTime date2) => $@"SELECT      Config.EmployeeID, 
						Config.UserID, 
						SUM(Orders.ETotal) AS 销售额II, 
						SUM(Orders.SubTotal - Orders.Profits) AS 成本, 
						sum(Orders.EDGProfits) AS 利润II,
						SUM(Orders.SubTotal) AS 销售额, 
						SUM(Orders.ECTotal) AS 提成,
						SUM(Orders.Receivd) as 已付款,
						SUM(Orders.SubTotal-Orders.Receivd) as NeedPay  
FROM      Orders  LEFT OUTER JOIN
                Config ON Orders.EmployeeID = Config.EmployeeID 
WHERE  (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Orders.Status = N'已结账')  and Orders.ED <> 0 
GROUP BY Config.EmployeeID, Config.UserID";

            /// <summary>
            /// The same sums as EmployeeComisions3edTotal, returned as one row covering all
            /// employees.
            /// </summary>
            public static string EmployeeComisions3edGranTotal(DateTime date1, DateTime date2) => $@"SELECT      
						SUM(Orders.ETotal) AS 销售额II, 
						SUM(Orders.SubTotal - Orders.Profits) AS 成本, 
						sum(Orders.EDGProfits) AS 利润II,
						SUM(Orders.SubTotal) AS 销售额, 
						SUM(Orders.ECTotal) AS 提成,
						SUM(Orders.Receivd) as 已付款,
						SUM(Orders.SubTotal-Orders.Receivd) as NeedPay  
FROM      Orders  LEFT OUTER JOIN
                Config ON Orders.EmployeeID = Config.EmployeeID 
WHERE  (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Orders.Status = N'已结账')  and Orders.ED<>0  ";

            /// <summary>
            /// One row per order for one employee. empid is quoted with QuoteSql and compared with
            /// Config.EmployeeID, which also excludes orders without a Config row despite the LEFT
            /// JOIN. Because OrderID is grouped, each SUM covers a single order, and 提成, 已付款 and
            /// NeedPay are that order's own values.
            /// </summary>
            public static string EmployeeComisions3edOne(DateTime date1, DateTime date2, string empid) => $@"SELECT			
                Orders.OrderID, 
                Config.UserID, 
                Orders.OrderDate,
				Customers.CompanyName,
                SUM(Orders.SubTotal) AS 销售额, 
                (Orders.ECTotal) AS 提成,
                sum (Orders.ETotal) AS 销售额II, 
                sum(Orders.SubTotal - Orders.Profits) AS 成本, 
                SUM(Orders.Profits) AS 利润,
                sum(Orders.EDGProfits) AS 利润II,
                (Orders.Receivd) as 已付款,
                (Orders.SubTotal-Orders.Receivd) as NeedPay,
                Orders.CustomerID    
FROM    Orders LEFT OUTER JOIN
            Customers ON Orders.CustomerID = Customers.CustomerID LEFT OUTER JOIN
            Config ON Orders.EmployeeID = Config.EmployeeID  
WHERE     (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND Config.EmployeeID={QuoteSql(empid)} and (Orders.Status = N'已结账')  and Orders.ED<>0   
GROUP BY Customers.CompanyName,Orders.OrderDate,Orders.CustomerID,Orders.OrderID,Orders.Status, Config.EmployeeID, Config.UserID,Orders.ECTotal,Orders.Receivd,Orders.SubTotal 
ORDER BY Orders.OrderID, Config.UserID";

            /// <summary>
            /// Totals of EmployeeComisions3edOne's rows in one row, under the same Config filter.
            /// </summary>
            public static string EmployeeComisions3edOneTotal(DateTime date1, DateTime date2, string empid) => $@"SELECT      
						SUM(Orders.SubTotal) AS 销售额, 
						SUM(Orders.ECTotal) AS 提成,
						SUM(Orders.ETotal) AS 销售额II, 
						SUM(Orders.SubTotal - Orders.Profits) AS 成本, 
						SUM(Orders.Profits)  AS 利润,
						sum(Orders.EDGProfits) AS 利润II,
						SUM(Orders.Receivd) as 已付款,
						SUM(Orders.SubTotal-Orders.Receivd) as NeedPay  
FROM      Orders LEFT OUTER JOIN
                Config ON Orders.EmployeeID = Config.EmployeeID 
WHERE  (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND Config.EmployeeID={QuoteSql(empid)} AND (Orders.Status = N'已结账')  and Orders.ED<>0  ";
        }

        /// <summary>
        /// Product ranking queries assembled from shared fragments. The readonly fragments are
        /// built once when this class initializes, so select2 and select3 keep the Report.销售额 and
        /// Report.利润 text in force at that moment. Methods that interpolate Report fields directly
        /// read them on every call. CheckBoxAll false adds FacturaID &lt;&gt; 0; true leaves it
        /// out.
        /// </summary>
        public class Order_Top_ProductsTableAdapter
        {
            /// <summary>
            /// Opening column list; it ends with a comma, so select2 must follow it.
            /// </summary>
            private static readonly string Order_Top_Products_select = "Select   [Order Details].ProductID, [Order Details].UserCode, [Order Details].ProductName, SUM([Order Details].Quantity) AS QuantityTotal, ";
            /// <summary>
            /// Sum of line sales; the trailing comma expects select3 next.
            /// </summary>
            private static readonly string Order_Top_Products_select2 = $"SUM({Report.销售额}) AS Subtotal, ";
            /// <summary>
            /// Sum of line profit; the trailing comma expects select4 next.
            /// </summary>
            private static readonly string Order_Top_Products_select3 = $"SUM({Report.利润}) AS PeofitsTotal, ";
            /// <summary>
            /// Ends the column list with Orders.Status and no comma, so the next text must be FROM
            /// or ', column', as in FillByDiaoHuo.
            /// </summary>
            private static readonly string Order_Top_Products_select4 = "Orders.Status ";

            /// <summary>
            /// Starts a nested join: Suppliers RIGHT JOIN Products RIGHT JOIN ([Order Details]
            /// INNER JOIN Orders). The Products ON clause comes after the inner join, in form1.
            /// Order lines are the preserved side, so lines whose product or supplier is missing
            /// still appear, with NULLs.
            /// </summary>
            private static readonly string Order_Top_Products_form = @"FROM      Suppliers RIGHT OUTER JOIN
                Products ON Suppliers.SupplierID = Products.SupplierID RIGHT OUTER JOIN
                [Order Details] INNER JOIN
";
            /// <summary>
            /// Closes the nested join: first the Orders ON, then the ON that ties Products to the
            /// order lines. It is valid only directly after Order_Top_Products_form.
            /// </summary>
            private static readonly string Order_Top_Products_form1 = @"Orders ON [Order Details].OrderID = Orders.OrderID ON Products.ProductID = [Order Details].ProductID ";

            /// <summary>
            /// Common GROUP BY prefix ending with ', ', so each caller appends one more column,
            /// such as Orders.CustomerID or Suppliers.SupplierID, before ORDER BY.
            /// </summary>
            private static readonly string Order_Top_Products_GROUPBY = "GROUP BY [Order Details].UserCode, [Order Details].ProductName, [Order Details].ProductID, Orders.Status, ";

            /// <summary>
            /// Column list without FROM; each caller appends its own FROM clause.
            /// </summary>
            public static string Order_Top_Products_select5() => $@"{Order_Top_Products_select} 
                {Order_Top_Products_select2} 
                {Order_Top_Products_select3} 
                {Order_Top_Products_select4}
";
            /// <summary>
            /// Column list plus the supplier-aware FROM from form and form1, ready for a WHERE
            /// clause.
            /// </summary>
            public static string Order_Top_Products_select6() => $@"{Order_Top_Products_select} 
                {Order_Top_Products_select2} 
                {Order_Top_Products_select3} 
                {Order_Top_Products_select4}
                {Order_Top_Products_form}
                {Order_Top_Products_form1}
";
            /// <summary>
            /// Sums the discounted price times quantity inline and returns Report.利润 unsummed, with
            /// that expression in GROUP BY. A product therefore yields one row per distinct
            /// per-line profit value. Rows sort by product and then by that value.
            /// </summary>
            public static string FillBy2DatesPrice(DateTime date1, DateTime date2, bool CheckBoxAll) => $@"{Order_Top_Products_select} 
                SUM([Order Details].UnitPrice * (100 - [Order Details].Discount) / 100 * [Order Details].Quantity) 
                AS Subtotal, {Report.利润} AS PeofitsTotal, Orders.Status
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID
WHERE   (Orders.RequiredDate BETWEEN '{date1:s}' AND '{date2:s}')
        AND Orders.Status = N'已结账'
        {(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )} 
GROUP BY [Order Details].ProductID, [Order Details].UserCode, {Report.利润}, [Order Details].ProductName, Orders.Status 
ORDER BY [Order Details].ProductID, {Report.利润}, QuantityTotal DESC";

            /// <summary>
            /// Finds lines whose UserCode or ProductName contains the text, escaped and wrapped in
            /// %…%, with RequiredDate in range. (OrderType IS NULL OR OrderType &lt;&gt; 9) keeps
            /// every order except type 9. The IS NULL part is needed because NULL &lt;&gt; 9 is
            /// unknown and would drop untyped orders.
            /// </summary>
            public static string FillByPID2Dates(string find, DateTime date1, DateTime date2, bool CheckBoxAll) => $@"{Order_Top_Products_select5()}
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID
WHERE
([Order Details].UserCode LIKE '%{EscapeSql(find)}%' OR [Order Details].ProductName LIKE '%{EscapeSql(find)}%') AND
(Orders.Status = N'已结账') AND
(Orders.OrderType IS NULL OR Orders.OrderType <> 9) AND
(Orders.RequiredDate BETWEEN '{date1:s}' AND '{date2:s}')
{(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )} 
GROUP BY [Order Details].UserCode, [Order Details].ProductID, [Order Details].ProductName, Orders.Status
ORDER BY QuantityTotal DESC, [Order Details].ProductID";


            /// <summary>
            /// One customer's products. BarCode is in GROUP BY, so one product sold under different
            /// barcodes gives separate rows.
            /// </summary>
            public static string FillByCIDDate(string CID, DateTime date1, DateTime date2, bool CheckBoxAll) => $@"{Order_Top_Products_select5()}
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID
WHERE
    (Orders.CustomerID = {QuoteSql(CID)}) AND
    (Orders.Status = N'已结账') AND
    (Orders.OrderType IS NULL OR Orders.OrderType <> 9) AND
    (Orders.RequiredDate BETWEEN '{date1:s}' AND '{date2:s}')  
{(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )} 
GROUP BY [Order Details].BarCode, [Order Details].UserCode, [Order Details].ProductName, [Order Details].ProductID, 
                Orders.Status, Orders.CustomerID
ORDER BY QuantityTotal DESC, [Order Details].ProductID";


            /// <summary>
            /// No OrderType or search filter. The status test sits in HAVING because Status is
            /// grouped.
            /// </summary>
            public static string FillBy2Dates(DateTime date1, DateTime date2, bool CheckBoxAll) => $@"{Order_Top_Products_select5()}
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID 
WHERE   (Orders.RequiredDate BETWEEN '{date1:s}' AND '{date2:s}')
{(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )} 
GROUP BY [Order Details].UserCode, [Order Details].ProductName, [Order Details].ProductID, Orders.Status
HAVING   (Orders.Status = N'已结账')
ORDER BY QuantityTotal DESC, [Order Details].ProductID";

            /// <summary>
            /// Three OR branches, each a full AND group because AND binds tighter than OR. The
            /// first matches UserCode with no OrderType test, the second matches ProductName with
            /// OrderType NULL, and the third matches ProductName with OrderType not 9. The
            /// CheckBoxAll clause is inserted once per branch, so it applies to all three. CID is
            /// an int, written as a bare number.
            /// </summary>
            public static string FillByCIDPIDdate(string find, DateTime date1, DateTime date2, int CID, bool CheckBoxAll) => $@"{Order_Top_Products_select}
                    SUM({Report.销售额}) AS Subtotal,
                    SUM({Report.利润}) AS PeofitsTotal,
                    Orders.Status
FROM      [Order Details] INNER JOIN Orders ON [Order Details].OrderID = Orders.OrderID 
WHERE   ([Order Details].UserCode LIKE '%{EscapeSql(find)}%') AND (Orders.Status = N'已结账') AND (Orders.CustomerID = {CID}) AND (Orders.RequiredDate BETWEEN '{date1:s}' AND '{date2:s}') {(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )}OR ([Order Details].ProductName LIKE '%{EscapeSql(find)}%') AND (Orders.Status = N'已结账') AND (Orders.OrderType IS NULL) AND (Orders.CustomerID = {CID}) AND (Orders.RequiredDate BETWEEN '{date1:s}' AND '{date2:s}') {(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )}OR         
       ([Order Details].ProductName LIKE '%{EscapeSql(find)}%') AND (Orders.Status = N'已结账') AND (Orders.OrderType <> 9) AND (Orders.CustomerID = {CID}) AND (Orders.RequiredDate BETWEEN '{date1:s}' AND '{date2:s}')
       {(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )}
{Order_Top_Products_GROUPBY}
                Orders.CustomerID
ORDER BY QuantityTotal DESC, [Order Details].ProductID";

            /// <summary>
            /// Two OR branches that together keep matching UserCode lines from orders whose
            /// OrderType is NULL or not 9. The CheckBoxAll clause is inserted into each branch.
            /// </summary>
            public static string FillByUserCode(string find, bool CheckBoxAll) => $@"{Order_Top_Products_select5()}
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID
WHERE   ([Order Details].UserCode LIKE '%{EscapeSql(find)}%') AND (Orders.Status = N'已结账') AND (Orders.OrderType IS NULL) {(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )}OR
                ([Order Details].UserCode LIKE '%{EscapeSql(find)}%') AND (Orders.Status = N'已结账') AND (Orders.OrderType <> 9)
                {(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )}
GROUP BY [Order Details].UserCode, [Order Details].ProductName, [Order Details].ProductID, Orders.Status
ORDER BY QuantityTotal DESC, [Order Details].ProductID";

            /// <summary>
            /// The same two-branch shape as FillByUserCode, matching ProductName instead.
            /// </summary>
            public static string FillByProductName(string find, bool CheckBoxAll) => $@"{Order_Top_Products_select5()}
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID
WHERE   ([Order Details].ProductName LIKE '%{EscapeSql(find)}%') AND (Orders.Status = N'已结账') AND (Orders.OrderType IS NULL OR
                Orders.OrderType IS NULL) {(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )}OR
                ([Order Details].ProductName LIKE '%{EscapeSql(find)}%') AND (Orders.Status = N'已结账') AND (Orders.OrderType IS NULL OR
                Orders.OrderType <> 9)
                {(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )}
GROUP BY [Order Details].UserCode, [Order Details].ProductName, [Order Details].ProductID, Orders.Status
ORDER BY QuantityTotal DESC, [Order Details].ProductID";

            /// <summary>
            /// Only lines with a negative Quantity, so QuantityTotal and Subtotal come out
            /// negative. DESC ordering lists the products with the fewest units returned first.
            /// </summary>
            public static string FillBy2DateTuiHuo(DateTime date1, DateTime date2, bool CheckBoxAll) => $@"SELECT [Order Details].ProductID, [Order Details].UserCode, [Order Details].ProductName, 
     SUM([Order Details].Quantity) AS QuantityTotal, 
     SUM({Report.销售额}) AS Subtotal, SUM({Report.利润}) AS PeofitsTotal, 
     Orders.Status
FROM [Order Details] INNER JOIN
      Orders ON [Order Details].OrderID = Orders.OrderID
WHERE (Orders.RequiredDate BETWEEN '{date1:s}' AND '{date2:s}') and
      ([Order Details].Quantity < 0)
    {(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )}
GROUP BY [Order Details].UserCode, 
      [Order Details].ProductName, [Order Details].ProductID, Orders.Status
HAVING (Orders.Status = N'已结账')
ORDER BY QuantityTotal DESC, [Order Details].ProductID";

            /// <summary>
            /// Only OrderType 9 orders. Orders.OrderType is appended to the select5 columns and to
            /// the GROUP BY prefix.
            /// </summary>
            public static string FillByDiaoHuo(DateTime date1, DateTime date2, bool CheckBoxAll) => $@"{Order_Top_Products_select5()}, Orders.OrderType
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID
WHERE  (Orders.RequiredDate  BETWEEN '{date1:s}' AND '{date2:s}') AND (Orders.Status = N'已结账') AND (Orders.OrderType = 9)
{(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )}
{Order_Top_Products_GROUPBY} 
                Orders.OrderType
ORDER BY QuantityTotal DESC, [Order Details].ProductID";


            /// <summary>
            /// Only lines with UserCode '0' on orders whose OrderType is not 9. A NULL OrderType
            /// fails &lt;&gt; 9, so untyped orders are left out as well. Report.利润 is grouped
            /// rather than summed, as in FillBy2DatesPrice.
            /// </summary>
            public static string FillBySegovia(DateTime date1, DateTime date2, bool CheckBoxAll) => $@"{Order_Top_Products_select} 
                SUM([Order Details].UnitPrice * (100 - [Order Details].Discount) / 100 * [Order Details].Quantity) 
                AS Subtotal, ({Report.利润}) AS PeofitsTotal, Orders.Status
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID
WHERE   ([Order Details].UserCode = '0') AND (Orders.Status = N'已结账') AND (Orders.OrderType <> 9) AND 
                (Orders.RequiredDate BETWEEN '{date1:s}' AND '{date2:s}')
                {(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )} 
GROUP BY [Order Details].ProductID, [Order Details].UserCode, {Report.利润}, [Order Details].ProductName, Orders.Status
ORDER BY [Order Details].ProductID, PeofitsTotal, QuantityTotal DESC";

            public static string FillByEmployeeID(DateTime date1, DateTime date2, int EmployeeID, bool CheckBoxAll) => $@"{Order_Top_Products_select5()}
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID
WHERE   (Orders.OrderDate BETWEEN '{date1:s}' AND '{date2:s}') AND (Orders.Status = N'已结账') AND (Orders.OrderType IS NULL) 
                AND (Orders.EmployeeID = @EmployeeID) {(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )}OR
                (Orders.Status = N'已结账') AND (Orders.OrderType <> 9) AND (Orders.EmployeeID = {EmployeeID}) AND 
                (Orders.RequiredDate BETWEEN '{date1:s}' AND '{date2:s}')
                {(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )}
{Order_Top_Products_GROUPBY} 
                Orders.EmployeeID
ORDER BY QuantityTotal DESC, [Order Details].ProductID";

            /// <summary>
            /// Uses select6's supplier join. The supplier and status tests sit in HAVING, after
            /// grouping by SupplierID, so lines without a product have a NULL SupplierID and drop
            /// out there.
            /// </summary>
            public static string FillBySupID(DateTime date1, DateTime date2, int SupID, bool CheckBoxAll) => $@"{Order_Top_Products_select6()}
WHERE   (Orders.RequiredDate BETWEEN '{date1:s}' AND '{date2:s}')
{(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )} 
{Order_Top_Products_GROUPBY} 
                Suppliers.SupplierID
HAVING   (Orders.Status = N'已结账') AND (Suppliers.SupplierID = {SupID})
ORDER BY QuantityTotal DESC, [Order Details].ProductID";

            /// <summary>
            /// FillBySupID limited to OrderType 9 orders.
            /// </summary>
            public static string FillBySupIDDiaohuo(DateTime date1, DateTime date2, int SupID, bool CheckBoxAll) => $@"{Order_Top_Products_select6()}
WHERE   (Orders.OrderType = 9) AND (Orders.RequiredDate BETWEEN '{date1:s}' AND '{date2:s}')
{(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )} 
{Order_Top_Products_GROUPBY} 
                Suppliers.SupplierID
HAVING   (Orders.Status = N'已结账') AND (Suppliers.SupplierID = {SupID})
ORDER BY QuantityTotal DESC, [Order Details].ProductID";

            /// <summary>
            /// FillBySupID limited to lines with a negative Quantity, sorted on Products.ProductID.
            /// </summary>
            public static string FillBySupTuiHuo(DateTime date1, DateTime date2, int SupID, bool CheckBoxAll) => $@"{Order_Top_Products_select6()}
WHERE   ([Order Details].Quantity < 0) AND (Orders.RequiredDate BETWEEN '{date1:s}' AND '{date2:s}')
{(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "")}
{Order_Top_Products_GROUPBY} 
                Suppliers.SupplierID
HAVING   (Orders.Status = N'已结账') AND (Suppliers.SupplierID = {SupID})
ORDER BY QuantityTotal DESC, Products.ProductID";

            /// <summary>
            /// FillBySupID limited to lines whose name contains '(retorno)'.
            /// </summary>
            public static string FillBySupIDretorno(DateTime date1, DateTime date2, int SupID, bool CheckBoxAll) => $@"{Order_Top_Products_select6()}
WHERE   ([Order Details].ProductName LIKE '%(retorno)%') AND (Orders.RequiredDate BETWEEN '{date1:s}' AND '{date2:s}')
{(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )}
{Order_Top_Products_GROUPBY} 
                Suppliers.SupplierID
HAVING   (Orders.Status = N'已结账') AND (Suppliers.SupplierID = {SupID})
ORDER BY QuantityTotal DESC, [Order Details].ProductID";


            /// <summary>
            /// UNION of every product with zero totals and an empty Status, plus the supplier's
            /// '(retorno)' line totals. UNION removes only exact duplicates, so a product with such
            /// lines appears twice, once zeroed. The first branch lists all products whatever their
            /// supplier. ORDER BY sorts the combined result ascending by QuantityTotal.
            /// </summary>
            public static string FillBySupIDZhixiao(DateTime date1, DateTime date2, int SupID, bool CheckBoxAll) => $@"SELECT   ProductID, UserCode, ProductName, 0 AS QuantityTotal, 0 AS Subtotal, 0 AS PeofitsTotal, '' AS Status
FROM      Products
UNION
{Order_Top_Products_select5()} 
FROM      Suppliers RIGHT OUTER JOIN
                Products AS Products_1 ON Suppliers.SupplierID = Products_1.SupplierID RIGHT OUTER JOIN
                [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID ON Products_1.ProductID = [Order Details].ProductID
WHERE   ([Order Details].ProductName LIKE '%(retorno)%') AND (Orders.RequiredDate BETWEEN '{date1:s}' AND '{date2:s}')
{(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )}
{Order_Top_Products_GROUPBY} 
                Suppliers.SupplierID
HAVING   (Orders.Status = N'已结账') AND (Suppliers.SupplierID = {SupID})
ORDER BY QuantityTotal, ProductID";

            /// <summary>
            /// '(retorno)' lines of every product in the RequiredDate range, with the status tested
            /// in HAVING.
            /// </summary>
            public static string FillBy报损单(DateTime date1, DateTime date2, bool CheckBoxAll) => $@"{Order_Top_Products_select5()} 
FROM      [Order Details] INNER JOIN
                Orders ON [Order Details].OrderID = Orders.OrderID
WHERE   (Orders.RequiredDate BETWEEN '{date1:s}' AND '{date2:s}') AND ([Order Details].ProductName LIKE '%(retorno)%')
{(!CheckBoxAll? "AND (Orders.FacturaID <> 0) " : "" )} 
GROUP BY [Order Details].UserCode, [Order Details].ProductName, [Order Details].ProductID, Orders.Status
HAVING   (Orders.Status = N'已结账')
ORDER BY QuantityTotal DESC, [Order Details].ProductID";
        }
    }
}
