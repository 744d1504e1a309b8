/*
 * Lists restaurant customers page by page in table style. When a record is added, it proposes the
 * next CustomerID by adding one to the highest numeric ID in the table. 自定义AddNewItem writes into
 * objOneItem, so that item must already exist when it runs.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using DORVOLIO.Models;
using DORVOLIO.Models.Restaurant;

namespace DORVOLIO.Services
{
    public class ResCustomersDataService : BaseService  <ResCustomers>, ServiceCollectionExtension.ITransientDependency
    {
        public ResCustomersDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state)
        {
            Title = "餐馆用户";

            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
            _state = state;

            this.Style = "表格";
        }
        
        public override string 子目录 { get => subDirectory; set { if (string.Equals(subDirectory,value, StringComparison.Ordinal)) return;subDirectory = value; OnPropertyChanged();} }
[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string subDirectory = "Customers";

        /// <summary>
        /// 自定义的添加记录方法
        /// </summary>
        public override void 自定义AddNewItem()
        {

            // When the table is empty, First yields null and the ?. leaves id null.
            var id = Fsql.Select<ResCustomers>().OrderByDescending(a => a.CustomerID.Length).OrderByDescending(a => a.CustomerID).First()?.CustomerID;
            // CustomerID is text, so it is sorted by length first and then by string order, so that
            // "10" sorts above "9".
            if (id != null && ConventUtil.IsNumeric(id))
            {
                // If the highest ID is "41", x is 42 and the new record gets "42". A null or
                // non-numeric ID leaves CustomerID as it was, and a numeric ID beyond int range
                // makes int.Parse throw.
                int x = int.Parse(id) + 1;
                objOneItem.CustomerID = x.ToString();
            }

        }

        public override async void 自定义查询(BindingList<ResCustomers> itemList)
        {
            // The search matches contact name or customer ID. Rows are ordered by CusGroup
            // ascending and, within a group, by CustomerID descending. 记录数量 holds the total of
            // matching rows before paging.
            var selectDto = Fsql.Select<ResCustomers>()
                            .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.ContactName.Contains(SearchText) || a.CustomerID.Contains(SearchText))
                            .OrderBy(a => a.CusGroup).OrderByDescending(a => a.CustomerID)
                            .Count(out 记录数量)
                            .Page(页码, 分页数量);

            // Rows are added only if 查询代次 still equals the value captured before the query.
            var 代次 = 查询代次;
            var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
            if (代次 != 查询代次) return;

            foreach (var item in items)
            {
                itemList.Add(item);
                ItemListOb.Add(item);
            }
        }
        
    }
}
