/*
 * Manages orders for the signed-in customer or UUID: it runs a paged order search, creates orders
 * in status "锁定中", and loads one order's detail lines. Searches and new-order lookups filter by
 * UUID when it is set and by CustomerID otherwise. 新单II and 新单_GUID can reuse the newest open
 * order instead of inserting one, and both fall back to this service's own userAuthority and Fsql.
 * 新单 and 新单II share the OrderID property. 详单 fills both detail collections and reuses the paging
 * fields 页码, 分页数量 and 记录数量 that the order search also uses.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql.Internal;
using DORVOLIO.API;
using static DORVOLIO.Services.ServiceCollectionExtension;
using FreeSql;
using FreeSql.Internal.Model;
using System.Diagnostics;
using System.Linq.Expressions;

namespace DORVOLIO.Services
{
    public class VIPOrderDataService : BaseService<OrdersLite>, ITransientDependency
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<OrderDetailsLite> _hisorderDetailsListItems;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindingList<OrderDetailsLite> __hisorderDetailsList;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _OrderID;

        /// <summary>
        /// Only a different list reference raises the change notice, because List does not override
        /// Equals.
        /// </summary>
        public List<OrderDetailsLite> hisorderDetailsList
        {
            get { return _hisorderDetailsListItems; }
            set
            {
                if (Equals(_hisorderDetailsListItems, value))
                {
                    return;
                }
                _hisorderDetailsListItems = value;
                OnPropertyChanged(PropertyNames.hisorderDetailsList);
            }
        }

        /// <summary>
        /// Mirrors hisorderDetailsList as a BindingList, and 详单 refills it on each call.
        /// </summary>
        public BindingList<OrderDetailsLite> _hisorderDetailsList
        {
            get { return __hisorderDetailsList; }
            set
            {
                if (Equals(__hisorderDetailsList, value))
                {
                    return;
                }
                __hisorderDetailsList = value;
                OnPropertyChanged(PropertyNames._hisorderDetailsList);
            }
        }
        public VIPOrderDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state)
        { 
            this.Title = "单据";
            // The first search shows only orders whose status contains "锁定中". 自定义Reset clears this
            // so that every status is shown.
            SelectedStatus = "锁定中";//初始化查询
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority; 
            appSetting = 公共.appSetting;
            hisorderDetailsList = new List<OrderDetailsLite>();
            _hisorderDetailsList = new BindingList<OrderDetailsLite>();
            _state = state;
        }
        public int OrderID
        {
            get { return _OrderID; }
            set
            {
                // Setting the same id again raises no change notice.
                if (Equals(_OrderID, value))
                {
                    return;
                }
                _OrderID = value;
                OnPropertyChanged(PropertyNames.OrderID);
            }
        }

        public override void 自定义Reset()
        {
            SelectedStatus = "";
        }

        public override async void 自定义AddNewItem()
        {
            // An OrderID of 0 marks the record as new before SaveItem stores it.
            objOneItem.OrderID = 0;//新增订单
            objOneItem.OrderDate= DateTime.Now;
            objOneItem.Status = "锁定中";
            objOneItem.CustomerID = userAuthority.CustomerID;
            objOneItem.Remark = "";
            await SaveItem();
        }

        public override async void 自定义查询(BindingList<OrdersLite> itemList)
        {
            // Contains makes a substring match, so "锁定" also matches "锁定中". Count(out 记录数量) takes
            // the total before Page cuts it to 分页数量 rows.
            var selectDto = Fsql.Select<OrdersLite>()
            .WhereIf(!string.IsNullOrEmpty(SelectedStatus), a => a.Status.Contains(SelectedStatus))
            .WhereIf(userAuthority.UUID != null, a => a.UUID == userAuthority.UUID)
            .WhereIf(userAuthority.UUID == null, a => a.CustomerID == userAuthority.CustomerID)
            .Include(a => a.Customers1)
            .Include(a => a.Employes1)
            .OrderByDescending(a => a.OrderID).Count(out 记录数量).Page(页码, 分页数量);
            List<OrdersLite> items;
            // Keeps the query generation from before the await. If 查询代次 has changed by the time
            // results arrive, a newer search has started, and these rows are dropped rather than
            // appended to its lists.
            var 代次 = 查询代次;
            if (isAsync搜索)
                items = await selectDto.ToListAsync();
            else
                items = selectDto.ToList(); 
            if (代次 != 查询代次) return;
            foreach (OrdersLite item in items)
            {
                // Copies display fields from the included navigation objects, and skips any that
                // are null.
                if(item.Customers1 != null) item.CompanyName = item.Customers1.CompanyName;
                if(item.Employes1 != null) item.UserID = item.Employes1.UserID;

                // Each row goes into both the caller's list and ItemListOb.
                itemList.Add(item);
                ItemListOb.Add(item);
            }
        }

        public void 新单()
        {
            var item = new OrdersLite
            {
                OrderDate = DateTime.Now,
                Status = "锁定中",
                CustomerID = userAuthority.CustomerID,
            };
            // ExecuteIdentity returns the new key as a long, which is cast to int. 搜索 then reloads
            // the list with the new order.
            OrderID = (int)Fsql.Insert<OrdersLite>(item).ExecuteIdentity(); 
            搜索(); 
        }
         
        public int 新单II(UserAuthority userAuthority = null, global::IFreeSql Fsql=null, bool 限制一张新单 = false)
        {
            // Without a userAuthority the passed Fsql is replaced by this.Fsql. Callers that do
            // pass a userAuthority must also pass their own Fsql.
            if(userAuthority == null)
            {
                userAuthority = this.userAuthority;
                Fsql = this.Fsql;
            }
            if (限制一张新单)
            {
                // When one open order is requested, reuse the newest order in status "锁定中" for
                // this UUID. With a UUID of null the order must belong to this customer instead.
                // If nothing matches, OrderID falls to 0 and a new order is created below.
                OrderID = Fsql.Select<OrdersLite>()
                .Where(f => f.Status == "锁定中")
                .WhereIf(userAuthority.UUID != null, a => a.UUID == userAuthority.UUID)
                .WhereIf(userAuthority.UUID == null, a => a.CustomerID == userAuthority.CustomerID)
                .OrderByDescending(a => a.OrderID)
                .Limit(1).First()?.OrderID ?? 0;
            }
            
            // Without 限制一张新单, OrderID keeps its current value. For example, after an earlier call
            // set it to 42, 42 is returned again and nothing is inserted.
            if (OrderID == 0)
            {
                var item = new OrdersLite
                {
                    OrderDate = DateTime.Now,
                    Status = "锁定中",
                    EmployeeID = 1,
                    CustomerID = userAuthority.CustomerID,
                    Remark = "",
                    UUID = userAuthority.UUID,
                };
                // sn is left out of the insert, so the database supplies its value.
                OrderID = (int)Fsql.Insert<OrdersLite>(item)
                    .IgnoreColumns(a=>new { a.sn })
                    .ExecuteIdentity();
                return OrderID;
            }
            return OrderID;
        }

        public string 新单_GUID(UserAuthority userAuthority = null, global::IFreeSql Fsql = null, bool 限制一张新单 = false)
        {
            // Stays null unless the 限制一张新单 lookup finds an open order with a non-empty sn.
            string OrderGuid = null;
            if (userAuthority == null)
            {
                userAuthority = this.userAuthority;
                Fsql = this.Fsql;
            }
            if (限制一张新单)
            {
                // Reads the sn of the newest "锁定中" order for this UUID or customer, or null if
                // there is none.
                OrderGuid = Fsql.Select<OrdersLite>()
                .Where(f => f.Status == "锁定中")
                .WhereIf(userAuthority.UUID != null, a => a.UUID == userAuthority.UUID)
                .WhereIf(userAuthority.UUID == null, a => a.CustomerID == userAuthority.CustomerID)
                .OrderByDescending(a => a.OrderID)
                .Limit(1).First()?.sn;
            }

            if (string.IsNullOrEmpty(OrderGuid))
            {
                // sn is created locally as a new ObjectId string.
                var item = new OrdersLite
                {
                    OrderDate = DateTime.Now,
                    Status = "锁定中",
                    EmployeeID = 1,
                    CustomerID = userAuthority.CustomerID,
                    Remark = "",
                    UUID = userAuthority.UUID,
                    sn = FreeUtil.NewMongodbId().ToString()
                };

                switch (Fsql.Ado.DataType)
                {
                    // On these databases sn is ignored during the insert, and ExecuteInserted
                    // returns the stored row, so the returned sn is the one the database holds.
                    case DataType.SqlServer:
                    case DataType.PostgreSQL:
                        var rs = Fsql.Insert<OrdersLite>(item).IgnoreColumns(a => new { a.sn }).ExecuteInserted();
                        return rs[0].sn;
                    default:
                        // Other databases insert the locally generated sn, and that same value is
                        // returned.
                        Fsql.Insert<OrdersLite>(item).ExecuteIdentity();
                        return item.sn;
                }
            }
            return OrderGuid;
        }

        /// <summary>
        /// 显示本单详情
        /// </summary>
        /// <param name="OrderID"></param>
        public void 详单(int OrderID)
        {
           // The parameter OrderID hides the property of the same name. Rows are sorted by
           // BarCode, and 记录数量 is overwritten with the detail count.
           hisorderDetailsList = Fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID)
            .OrderBy(a=>a.BarCode)
            .Count(out 记录数量).Page(页码, 分页数量).ToList();

            // The BindingList is cleared and refilled rather than replaced, so controls bound to
            // it see the new rows.
            _hisorderDetailsList.Clear();
            foreach (var listItem in hisorderDetailsList)
                _hisorderDetailsList.Add(listItem);
        }
    }

}
