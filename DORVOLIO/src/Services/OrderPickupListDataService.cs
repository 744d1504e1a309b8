/*
 * Builds a paged list of OrdersLite orders from FreeSql, filtered by search text, status and
 * optionally the current user. Toggling MyCheckUp writes the user filter into the shared
 * userAuthority and reruns the search. 自定义查询 then reads that filter, and a generation check drops
 * results from superseded searches.
 */
#nullable disable
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models;
using FreeSql;
using System;
using System.ComponentModel;
using System.Linq;

namespace DORVOLIO.Services
{
    public class OrderPickupListDataService : BaseService<OrdersLite>, ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Property-name constants passed to OnPropertyChanged.
        /// </summary>
        public class anz
        {
            public const string MyCheckUp = "MyCheckUp";
            public const string OrderID = "OrderID";
        }
        public OrderPickupListDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state)
        {
            Title = "配货单列表";
            // Starts with the WMS status filter. 自定义Reset clears it, which switches the query to
            // its three-status default.
            SelectedStatus = "WMS";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
            _state = state;
        }
        public int OrderID
        {
            get => _orderID;
            set
            {
                if (_orderID == value)
                    return;
                _orderID = value;
                OnPropertyChanged(anz.OrderID);
            }
        }

        public bool MyCheckUp
        {
            get => myCheckUp;
            set
            {
                if (myCheckUp == value)
                    return;
                // Only on a real change: setting userAuthority.UUID to 公共.UID limits 自定义查询 to that
                // user, and null removes the limit. The search reruns at once.
                if (base.SetProperty(ref myCheckUp, value, "MyCheckUp"))
                {
                    userAuthority.UUID = MyCheckUp ? 公共.UID : null;
                    this.搜索();
                }

                OnPropertyChanged(anz.MyCheckUp.ToString());
            }
        }

        public override void 自定义Reset()
        {
            SelectedStatus = "";
        }



        /// <summary>
        /// Fills objOneItem with OrderID 0, the current time, WMS status and the user's CustomerID,
        /// then saves it. Being async void, callers cannot await it.
        /// </summary>
        public override async void 自定义AddNewItem()
        {
            objOneItem.OrderID = 0;
            objOneItem.OrderDate = DateTime.Now;
            objOneItem.Status = "WMS";
            objOneItem.CustomerID = userAuthority.CustomerID;
            objOneItem.Remark = "";
            await this.SaveItem();
        }
        public override async void 自定义查询(BindingList<OrdersLite> itemList)
        {
            // Used as a raw order string, falling back to postal code then order ID when the
            // setting is null.
            String PickupListOrderBy = appSetting.PickupListOrderBy ?? "PostalCode,OrderID";
            var selectDto = Fsql.Select<OrdersLite>()
                .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.Remark.Contains(SearchText) || a.FreePosUserName.Contains(SearchText) || a.FreePosRemark.Contains(SearchText))
                .WhereIf(!string.IsNullOrEmpty(SelectedStatus), (a => a.Status == SelectedStatus))
                .WhereIf(string.IsNullOrEmpty(SelectedStatus), (a => a.Status == "PickUping" || a.Status == "WMS" || a.Status == "配货完成"))
                .WhereIf(userAuthority.UUID != null, (a => a.UUID == userAuthority.UUID))
                .Include(a => a.Customers1)
                .Include(a => a.Employes1)
                .OrderBy(PickupListOrderBy)
                .Count(out 记录数量)
                .Page(页码, 分页数量);

            // Captures the generation before awaiting. Suppose a search starts at generation 3 and
            // a newer one moves it to 4: the older search then returns without adding its rows.
            var 代次 = 查询代次;
            var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
            if (代次 != 查询代次) return;
            // Copies the company name and UserID from the included navigations into flat fields.
            // Each row goes into both lists.
            foreach (var item in items)
            {
                if (item.Customers1 != null)
                    item.CompanyName = item.Customers1.CompanyName;
                if (item.Employes1 != null)
                    item.UserID = item.Employes1.UserID;
                itemList.Add(item);
                ItemListOb.Add(item);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _orderID;
        private bool myCheckUp = false;
    }
}
