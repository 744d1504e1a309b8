/*
 * Builds three mini-program order reports over the range date1 to date2: daily totals with a
 * closing subtotal row, a per-day split into five hour bands, and a product quantity ranking. Each
 * SQL template contains the literal text BETWEEN 'date1' and 'date2'. Every query method replaces
 * that text with the clause from 拼接日期 before FreeSql runs it. 自定义查询 fills the bound list, while
 * 自定义搜索后执行 and 自定义搜索3 store their rows in items2 and items3. isAsync搜索 decides throughout whether
 * each query is awaited or run blocking.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using System.ComponentModel;

using FreeSql;
using DORVOLIO.API;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using System.Diagnostics;

namespace DORVOLIO.Services
{
    public class MiniProgramStaticDataService : BaseService<MiniReports>, ServiceCollectionExtension.IScopedDependency
    {
        private string pw;
        /// <summary>
        /// Both dates start at today's date with no time part. Since they are equal, the default
        /// range is one day and 拼接日期 emits an equality clause.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        DateTime _date1 = DateTime.Now.Date;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        DateTime _date2 = DateTime.Now.Date;

        public string PW
        {
            get { return pw; }
            set
            {
                // The comparison is ordinal, so values that differ only in letter case still count
                // as a change.
                if (string.Equals(pw, value, System.StringComparison.Ordinal)) return;
                this.SetProperty(ref pw, value);
                OnPropertyChanged(nameof(PW));
            }
        }




        /// <summary>
        /// items2 is set only by 自定义搜索后执行 and items3 only by 自定义搜索3. Each stays null until its
        /// method has run.
        /// </summary>
        public List<MiniReports2> items2;
        public List<MiniReports3> items3;




        /// <summary>
        /// Each daily row holds the style-121 date text (yyyy-mm-dd), the order count, the summed
        /// Amount, and MiSubTotal as 1% of Amount; an Amount of 250 gives 2.5. UNION ALL appends
        /// one row whose OrderDate is the text 'SubTotal' and which totals the whole range.
        /// </summary>
        string sqlstr = @"SELECT OrderDate, Tickets, SubTotal, MiSubTotal
FROM    (
SELECT
TOP (100) PERCENT CONVERT(VARCHAR(10), OrderDate, 121) AS OrderDate, COUNT(1) AS Tickets, SUM(Amount) AS SubTotal, SUM(Amount * 0.01) AS MiSubTotal
             FROM    MiniOrders 
      where CONVERT(VARCHAR(10), OrderDate, 121) BETWEEN 'date1' and 'date2'
             GROUP BY CONVERT(VARCHAR(10), OrderDate, 121)
             ORDER BY CONVERT(VARCHAR(10), OrderDate, 121)) AS a
UNION ALL
SELECT TOP (100) PERCENT 'SubTotal' AS OrderDate, COUNT(1) AS Tickets, SUM(Amount) AS SubTotal, SUM(Amount * 0.01) AS MiSubTotal
FROM    MiniOrders 
        where CONVERT(VARCHAR(10), OrderDate, 121) BETWEEN 'date1' and 'date2'
ORDER BY OrderDate   
";

        /// <summary>
        /// The inner query groups by date and hour, so each inner row falls into exactly one band:
        /// 0–3, 4–9, 10–14, 15–19 or 20–23. Its other band columns are null. The outer SUM per date
        /// merges the bands into one row, so orders at 09:30 and 10:05 on the same day count in 区间2
        /// and 区间3. 合计 is a correlated sum of all Amount for that date.
        /// </summary>
        string 时段报表 = @"select top 100 percent 
a.日期,(
select
sum(Amount) as 合计
from MiniOrders
where CONVERT(VARCHAR(10), OrderDate, 121)=a.日期
) as 合计,
sum(a.[区间1单据]) as [区间1单据],sum(a.[区间1合计]) as [区间1合计],
sum(a.[区间2单据]) as [区间2单据],sum(a.[区间2合计]) as [区间2合计],
sum(a.[区间3单据]) as [区间3单据],sum(a.[区间3合计]) as [区间3合计],
sum(a.[区间4单据]) as [区间4单据],sum(a.[区间4合计]) as [区间4合计],
sum(a.[区间5单据]) as [区间5单据],sum(a.[区间5合计]) as [区间5合计] 
from(
SELECT top 100 percent
CONVERT(VARCHAR(10), OrderDate, 121)  as 日期,
case when DATEPART(hh, OrderDate) between 0 and 3 then count(1) else null end  as [区间1单据],
case when DATEPART(hh, OrderDate) between 0 and 3 then sum(Amount) else null end as [区间1合计],
case when DATEPART(hh, OrderDate) between 4 and 9 then count(1) else null end  as [区间2单据],
case when DATEPART(hh, OrderDate) between 4 and 9 then sum(Amount) else null end as [区间2合计],
case when DATEPART(hh, OrderDate) between 10 and 14 then count(1) else null end  as [区间3单据],
case when DATEPART(hh, OrderDate) between 10 and 14 then sum(Amount) else null end as [区间3合计],
case when DATEPART(hh, OrderDate) between 15 and 19 then count(1) else null end  as [区间4单据],
case when DATEPART(hh, OrderDate) between 15 and 19 then sum(Amount) else null end as [区间4合计],
case when DATEPART(hh, OrderDate) between 20 and 23 then count(1) else null end  as [区间5单据],
case when DATEPART(hh, OrderDate) between 20 and 23 then sum(Amount) else null end as [区间5合计]

FROM MiniOrders
where CONVERT(VARCHAR(10), MiniOrders.OrderDate, 121) BETWEEN 'date1' and 'date2' 
GROUP by CONVERT(VARCHAR(10), OrderDate, 121) , DATEPART(hh, OrderDate)
Order by CONVERT(VARCHAR(10), OrderDate, 121), DATEPART(hh, OrderDate)
) as a
GROUP by a.日期
Order by a.日期
";

        /// <summary>
        /// Uses the same aggregation as the ranking report but filters on order date instead of
        /// order status.
        /// </summary>
        string 报表3 = @"SELECT  MiniOrdersDetails.ProductName, MiniOrdersDetails.UserCode, 
            MiniOrdersDetails.BarCode,sum( MiniOrdersDetails.Quantity ) as Quantity
FROM    MiniOrdersDetails INNER JOIN
            MiniOrders ON MiniOrdersDetails.MiniOrderId = MiniOrders.MiniOrderID
			where CONVERT(VARCHAR(10), MiniOrders.OrderDate, 121) BETWEEN 'date1' and 'date2'
			group by MiniOrdersDetails.ProductName, MiniOrdersDetails.UserCode,MiniOrdersDetails.BarCode";

        public MiniProgramStaticDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority,SessionState state)
        {
            this.Title = "小程序统计";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            base.appSetting = 公共.appSetting;
            this._state = state;
        }

        //2022-09-13 添加日期筛选
        public DateTime date1
        {
            get
            {
                return _date1;
            }
            set
            {
                // DateTime.Equals compares the full value, so a change in the time part alone
                // still raises the notification.
                if (DateTime.Equals(_date1, value)) return;
                _date1 = value;
                OnPropertyChanged(nameof(date1));

            }
        }

        public DateTime date2
        {
            get
            {
                return _date2;
            }
            set
            {
                if (DateTime.Equals(_date2, value)) return;
                _date2 = value;
                OnPropertyChanged(nameof(date2));

            }
        }
        public override async void 自定义查询(BindingList<MiniReports> itemList)
        {
            string wheresql = 拼接日期();

            // The Replace text must match the template exactly, including spaces and quotes.
            // Otherwise the placeholder stays in the SQL and is compared as literal strings.
            var selectDto = base.Fsql.Select<MiniReports>().WithSql(sqlstr.Replace("BETWEEN 'date1' and 'date2'", wheresql)).OrderBy("CONVERT(VARCHAR(10), OrderDate, 121)");

            List<MiniReports> items;
            // This uses the same 查询代次 snapshot check as the ranking service, so stale results are
            // dropped rather than appended.
            var 代次 = 查询代次;
            if (isAsync搜索)
            {
                items = await selectDto.ToListAsync();

            }
            else

                items = selectDto.ToList();
            if (代次 != 查询代次) return;

            foreach (var item in items)
            {
                itemList.Add(item);
                ItemListOb.Add(item);
            }
        }



        /// <summary>
        /// Unlike 自定义查询, this method has no 查询代次 check and overwrites items2 whenever it finishes.
        /// </summary>
        public override async void 自定义搜索后执行()
        {


            string wheresql = 拼接日期();



            if (isAsync搜索)
            {

                items2 = await base.Fsql.Select<MiniReports2>().WithSql(时段报表.Replace("BETWEEN 'date1' and 'date2'", wheresql))
                .OrderBy(a => a.日期)
               .ToListAsync();


            }
            else
            {

                items2 = base.Fsql.Select<MiniReports2>().WithSql(时段报表.Replace("BETWEEN 'date1' and 'date2'", wheresql))
                                            .OrderBy(a => a.日期)
                                           .ToList();


            }
        }


        /// <summary>
        /// 自定义查询3
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task 自定义搜索3()
        {


            string wheresql = 拼接日期();



            if (isAsync搜索)
            {

                // Rows are ordered with the largest total quantity first.
                items3 = await base.Fsql.Select<MiniReports3>().WithSql(报表3.Replace("BETWEEN 'date1' and 'date2'", wheresql))
                .OrderByDescending(a => a.Quantity)
               .ToListAsync();


            }
            else
            {

                items3 = base.Fsql.Select<MiniReports3>().WithSql(报表3.Replace("BETWEEN 'date1' and 'date2'", wheresql))
                                            .OrderByDescending(a => a.Quantity)
                                           .ToList();


            }
        }


        public void 确认密码()
        {


        }




        /// <summary>
        /// With date1 2022-09-01 and date2 2022-09-05 this returns BETWEEN '2022-09-01' and
        /// '2022-09-05', which includes both days. When the two values are equal, including their
        /// time parts, it returns = '2022-09-01'. A date1 later than date2 produces a BETWEEN
        /// clause that matches no rows.
        /// </summary>
        public string 拼接日期()
        {
            var wheresql = String.Format("BETWEEN '{0:yyyy-MM-dd}' and '{1:yyyy-MM-dd}'", date1, date2);
            if (date1.Equals(date2))
                wheresql = String.Format(" = '{0:yyyy-MM-dd}'", date1);
            return wheresql;
        }
    }
}
