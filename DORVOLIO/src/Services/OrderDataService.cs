/*
 * Lists and edits OrdersLite orders. 自定义查询 filters by a status choice and remark text, loads the
 * related customer and employee, and copies their names onto each order. New locked orders are
 * made either by the base add and save flow, where 自定义AddNewItem fills in the template, or by a
 * direct insert in 新单. 单据转WMS moves one order to WMS status and reports the outcome through the
 * message flags, and setting objOneItem2 sends a preview message carrying its order number.
 */
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.API;
using DORVOLIO.Models;
using FreeSql;
using Magicodes.ExporterAndImporter.Word;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GalaSoft.MvvmLight.Messaging;

namespace DORVOLIO.Services
{
    public class OrderDataService : BaseService<OrdersLite>, ServiceCollectionExtension.ITransientDependency
    { 
            
        /// <summary>
        /// 依赖注入构造器
        /// 构造器内为页面Form设定初始值
        /// </summary>
        public OrderDataService(GlobalValue 公共,IDBConnector 连接,
            UserAuthority userAuthority, SessionState state): base()
        {
            Title = "单据";
            Style = "表格";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            this.appSetting = 公共.appSetting;

            // Starts on the 新网络订单 choice, so the first listing shows in-service orders whose
            // remark begins with that text.
            SelectedStatus = "新网络订单";
            _state = state;
        }

        private int orderID;
        /// <summary>
        /// 设置订单单号属性
        /// </summary>
        public int OrderID
        {
            get { return orderID; }
            set
            {
                if (orderID == value) return;
                orderID = value;
                OnPropertyChanged("OrderID");
            }
        }


        /// <summary>
        /// Set by 添加并刷新 and not cleared afterwards, so later AddNewItem calls reuse it; null means
        /// the current user.
        /// </summary>
        private int? EmployeeID;
        /// <summary>
        /// 添加成功后刷新当前销售员订单
        /// </summary>
        /// <summary>
        /// The employee is stored before AddNewItem because 自定义AddNewItem reads this field. The
        /// save is awaited before 搜索, so the refreshed list includes the new row.
        /// </summary>
        public override async void 添加并刷新(int? EmployeeID= null)
        {
            this.EmployeeID = EmployeeID;
            AddNewItem();
            await SaveItem();
            搜索();
        }

        public override void 自定义Reset()
        {
            // An empty status means neither status condition applies, so orders of every status
            // are listed.
            SelectedStatus = "";
        }

        /// <summary>
        /// 添加订单模板
        /// </summary>
        public override void 自定义AddNewItem()
        {
            // New orders start at 锁定中 with customer 1 and an empty remark.
            objOneItem.OrderID = 0; //订单单号
            objOneItem.OrderDate = DateTime.Now;
            objOneItem.Status = "锁定中";
            objOneItem.CustomerID = 1;
            objOneItem.Remark = "";
            objOneItem.EmployeeID = EmployeeID ?? 公共.用户权限.EmployeeID;
        }

        public override async void 自定义查询(BindingList<OrdersLite> itemList)
        {
            // 过滤条件 holds choices that are not stored Status values. 过滤条件2 holds those that map to
            // a remark prefix instead.
            List<string> 过滤条件 = new List<string>
            {
                "新网络订单", "网络订单", "全部"
            };
            List<string> 过滤条件2 = new List<string>
            {
                "新网络订单", "网络订单"
            };

            // Example: 锁定中 filters Status == 锁定中; 网络订单 skips the first condition and requires
            // Status 服务中 with a remark starting 网络订单, which a remark starting 新网络订单 does not
            // match; 全部 adds no status condition. Include loads customer and employee with the
            // same query.
            var selectDto = Fsql.Select<OrdersLite>()
                .WhereIf(!string.IsNullOrEmpty(SelectedStatus) && !过滤条件.Contains(SelectedStatus)
                , a => a.Status == SelectedStatus)
                .WhereIf(!string.IsNullOrEmpty(SelectedStatus) && 过滤条件2.Contains(SelectedStatus)
                , a => a.Status == "服务中" && a.Remark.StartsWith(SelectedStatus))
                .WhereIf(!string.IsNullOrEmpty(SearchText)
                , a => a.Remark.Contains(SearchText))
                .Include(a => a.Customers1)
                .Include(a => a.Employes1)
                .OrderByDescending(a => a.OrderID)
                .Count(out 记录数量)
                .Page(页码, 分页数量);

            List<OrdersLite> items;
            var 代次 = 查询代次;
            if (isAsync搜索)
                items = await selectDto.ToListAsync();
            else
                items = selectDto.ToList();
            // Rows from a superseded query are dropped, as in the log service.
            if (代次 != 查询代次) return;
            foreach (OrdersLite item in 
                items)
            {
                // When the related row is missing the flat name is left unchanged; the fallbacks
                // apply only when the related row exists but its name is null.
                if (item.Customers1 != null) item.CompanyName = item.Customers1?.CompanyName ?? "**";
                if (item.Employes1 != null) item.UserID = item.Employes1?.UserID ?? "*";
                itemList.Add(item);
                ItemListOb.Add(item);
            }

        }

        /// <summary>
        /// 锁定状态新开单
        /// </summary>
        /// <summary>
        /// Inserts the row directly and stores its new identity in OrderID. It neither touches
        /// objOneItem nor refreshes the list.
        /// </summary>
        public void 新单(int? EmployeeID = null)
        {
            OrdersLite? newOrders = new OrdersLite
            {
                OrderDate = DateTime.Now,
                Status = "锁定中",
                EmployeeID = EmployeeID ?? 公共.用户权限.EmployeeID,
                CustomerID = 1,
                Remark = ""
            };
            // ExecuteIdentity returns the generated key, which is cast to int, and setting OrderID
            // raises its change notification.
            OrderID = (int)Fsql.Insert<OrdersLite>(newOrders).ExecuteIdentity();
        }


        private OrdersLite _objOneItem2;
        /// <summary>
        /// 左右2个点单时，发出的布局之外的订单对象.
        /// </summary>
        public OrdersLite objOneItem2
        {
            get
            {
                return _objOneItem2;
            }
            set
            {
                if (Equals(_objOneItem2, value))
                    return;

                // The preview message is sent only when the value actually changes to a non-null
                // order; clearing it sends nothing.
                if (SetProperty(ref _objOneItem2, value))
                    //发送预览订单
                    if (objOneItem2 != null)
                        Messenger.Default.Send<int>(objOneItem2.OrderID, "预览订单");

                OnPropertyChanged(nameof(objOneItem2));
            }
        }

        /// <summary>
        /// 转WMS订单
        /// </summary>
        public bool 单据转WMS(OrdersLite objOneItem订单 = null)
        {
            try
            {
                // Status and remark change in memory before the update, so they stay changed even
                // if saving fails. A null argument throws here and ends in the catch with false.
                objOneItem订单.Status = "WMS";
                objOneItem订单.Remark = "WMS\r\n" + objOneItem订单.Remark;
                // Success means exactly one row updated; SetSource matches the row by its primary
                // key.
                var isSave = Fsql.Update<OrdersLite>().SetSource(objOneItem订单).ExecuteAffrows() == 1 ;
                MessageSuccess = isSave ? "单据转WMS成功" : null;
                ShowSuccess = isSave;
                MessageAlert = isSave ? null : "单据转WMS失败";
                ShowAlert = !isSave;
            }
            catch
            {
                MessageAlert = "单据转WMS失败";
                ShowAlert = true;
                return false;
            }
            // Reached whenever no exception occurred, even if no row matched; that outcome is
            // shown only through ShowSuccess and ShowAlert.
            return true;
        }

    }
}
