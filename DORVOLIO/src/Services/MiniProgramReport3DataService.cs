/*
 * Ranks products from mini-program orders by total quantity and loads the rows into a bound list.
 * The SQL joins order details to their orders, keeps only orders with one fixed status value, and
 * sums Quantity per product name, user code and bar code. 自定义查询 sorts the rows by Quantity
 * descending, awaiting the query or blocking depending on isAsync搜索.
 */
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using System.Collections.Generic;
using System.ComponentModel;
using DORVOLIO.API;

namespace DORVOLIO.Services
{
    public class MiniProgramReport3DataService : BaseService<MiniReports3>
    {
        /// <summary>
        /// Because all three columns are grouped, one bar code recorded under two product names
        /// comes back as two separate rows.
        /// </summary>
        string sqlstr = @"SELECT  MiniOrdersDetails.ProductName, MiniOrdersDetails.UserCode, 
            MiniOrdersDetails.BarCode,sum( MiniOrdersDetails.Quantity ) as Quantity
FROM    MiniOrdersDetails INNER JOIN
            MiniOrders ON MiniOrdersDetails.MiniOrderId = MiniOrders.MiniOrderID
			where MiniOrders.Status=N'发送成功'
			group by MiniOrdersDetails.ProductName, MiniOrdersDetails.UserCode,MiniOrdersDetails.BarCode";
     

        public MiniProgramReport3DataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority,SessionState state)
        {
            this.Title = "小程序订单排行版";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            base.appSetting = 公共.appSetting;
            this._state = state;
        }

        public override async void 自定义查询(BindingList<MiniReports3> itemList)
        {


            List<MiniReports3> items;
            // 查询代次 is read before the query. If it differs once the query finishes, the method
            // returns without adding rows to either list.
            var 代次 = 查询代次;
            if (isAsync搜索)
            {
                items = await Fsql.Select<MiniReports3>().WithSql(sqlstr).OrderByDescending(a=>a.Quantity).ToListAsync();
            }
            else
                items = Fsql.Select<MiniReports3>().WithSql(sqlstr).OrderByDescending(a => a.Quantity).ToList();
            if (代次 != 查询代次) return;


            foreach (var item in items)
            {
                // Each row is added to both the caller's list and ItemListOb, so the two stay in
                // step.
                itemList.Add(item);
                ItemListOb.Add(item);
            }
        }
    }
}
