/*
 * Creates, lists and updates OrdersLite orders through FreeSql. The service starts with the status
 * filter set to 新网络订单. 自定义查询 turns that status and the search text into a paged query, loads each
 * order's customer and employee, and copies their names onto the order for display. 添加并刷新 stores
 * the employee id in a field before calling AddNewItem, and 自定义AddNewItem reads that field with
 * the current user's id as a fallback. 新单 inserts an order directly and publishes its new id
 * through the OrderID property.
 */
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using GalaSoft.MvvmLight.Messaging;
using Magicodes.ExporterAndImporter.Core;
using Magicodes.ExporterAndImporter.Core.Extension;
using Magicodes.ExporterAndImporter.Excel;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using static DORVOLIO.Services.ServiceCollectionExtension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
namespace DORVOLIO.Services
{
    public class OrderDataService : BaseService<OrdersLite>, ITransientDependency
    {
        public OrderDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state)
        {
            Title = "单据";
            Style = "表格";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
            SelectedStatus = "新网络订单";
            _state = state;
        }
        int _OrderID;
        public int OrderID
        {
            get => _OrderID;
            set
            {
                if (_OrderID == value)
                    return;
                _OrderID = value;
                OnPropertyChanged(nameof(OrderID));
            }
        }
        private int? EmployeeID;
        /// <summary>
        /// The steps run in order: the field is set, the item is created, the save is awaited and
        /// then the list is refreshed. This lets the refresh show the saved order.
        /// </summary>
        public async override void 添加并刷新(int? EmployeeID = null)
        {
            this.EmployeeID = EmployeeID;
            AddNewItem();
            await SaveItem();
            搜索();
        }
        public override void 自定义Reset()
        {
            SelectedStatus = "";
        }
        public override void 自定义AddNewItem()
        {
            objOneItem.OrderID = 0;
            objOneItem.OrderDate = DateTime.Now;
            objOneItem.Status = "锁定中";
            objOneItem.CustomerID = 1;
            objOneItem.Remark = "";
            objOneItem.EmployeeID = EmployeeID ?? 公共.用户权限.EmployeeID;
        }
        public async override void 自定义查询(BindingList<OrdersLite> itemList)
        {
            // 过滤条件 lists the statuses that are not matched literally. Any other non-empty status
            // must equal Status exactly. 全部 applies no status filter. The two web-order values
            // match orders whose Status is 服务中 and whose Remark begins with that value, so 网络订单
            // does not match a remark that begins with 新网络订单.
            var 过滤条件 = new List<string> { "新网络订单" , "网络订单" , "全部"  };
            var 过滤条件2 = new List<string> { "新网络订单", "网络订单" };

            ISelect<OrdersLite> selectDto = Fsql.Select<OrdersLite>()
                    .WhereIf(!string.IsNullOrEmpty(SelectedStatus) && !过滤条件.Contains(SelectedStatus), a => a.Status == SelectedStatus)
                    .WhereIf(!string.IsNullOrEmpty(SelectedStatus) && 过滤条件2.Contains(SelectedStatus), a => a.Status == "服务中" && a.Remark.StartsWith(SelectedStatus))
                    .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.Remark.Contains(SearchText))
                    .Include(a => a.Customers1)
                    .Include(a => a.Employes1)
                    .OrderByDescending(a => a.OrderID)
                    .Count(out 记录数量)
                    .Page(页码, 分页数量);
            var 代次 = 查询代次;
            var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
            if (代次 != 查询代次) return;
            foreach (var item in items)
            {
                // Because the navigation is checked first, the "**" and "*" placeholders appear
                // only when a loaded customer or employee has a null name.
                if (item.Customers1 != null)
                    item.CompanyName = item.Customers1?.CompanyName ?? "**";
                if (item.Employes1 != null)
                    item.UserID = item.Employes1?.UserID ?? "*";
                itemList.Add(item);
                ItemListOb.Add(item);
            }
        }

        public void 新单(int? EmployeeID = null)
        {
            // This local object shadows the inherited objOneItem, so the insert leaves the edit
            // item untouched. ExecuteIdentity returns the database-generated key as a long, which
            // is narrowed to int.
            OrdersLite objOneItem = new()
            {
                OrderDate = DateTime.Now,
                Status = "锁定中" ,
                EmployeeID = EmployeeID ?? 公共.用户权限.EmployeeID,
                CustomerID = 1,
                Remark = ""
            };
            OrderID = (int)Fsql.Insert(objOneItem).ExecuteIdentity();
        }

        OrdersLite _objOneItem2;
        public OrdersLite objOneItem2
        {
            get => _objOneItem2;
            set
            {
                if (Equals(_objOneItem2, value))
                    return;
                // A non-null order is broadcast through the MvvmLight Messenger under the "预览订单"
                // token, so only recipients registered with that token receive its OrderID.
                if (SetProperty(ref _objOneItem2, value) && objOneItem2 != null)
                    Messenger.Default.Send(objOneItem2.OrderID, "预览订单");
                OnPropertyChanged(nameof(objOneItem2));
            }
        }


        /// <summary>
        /// Calling this with no argument dereferences null, which lands in the catch block and
        /// returns false. The Status and Remark changes are made on the passed object before the
        /// update, and the update matches its row by primary key.
        /// </summary>
        public bool 单据转WMS(OrdersLite objOneItem订单 = null)
        {
            try
            {
                objOneItem订单.Status = "WMS";
                objOneItem订单.Remark = "WMS\r\n" + objOneItem订单.Remark;
                bool 成功 = Fsql.Update<OrdersLite>().SetSource(objOneItem订单).ExecuteAffrows() == 1;
                MessageSuccess = 成功 ? "单据转WMS成功" : null;
                ShowSuccess = 成功;
                MessageAlert = 成功 ? null : "单据转WMS失败";
                ShowAlert = !成功;
            }
            catch
            {
                MessageAlert = "单据转WMS失败";
                ShowAlert = true;
                return false;
            }
            return true;
        }
    }
}
