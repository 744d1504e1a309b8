/*
 * Maps an order row of the Orders table for FreeSql and Newtonsoft JSON, giving new instances
 * starting values. It exposes customer, employee and detail rows as navigations keyed by
 * CustomerID, EmployeeID and OrderID. Every setter returns early on an unchanged value, and
 * otherwise stores it and calls OnPropertyChanged with the ci constant for that property. Setting
 * CustomerID also drops a loaded Customers object. DisableSyncStructure keeps FreeSql from
 * creating or altering the Orders table from this class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    using DORVOLIO.API;
    using DORVOLIO.Models.Dto;
    using FreeSql.DataAnnotations;
    using Newtonsoft.Json;
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Orders", DisableSyncStructure = true)]
    public class ReportsMounth : DataTableBase
    {
        /// <summary>
        /// Property names as constants, one for each notifying property, including the navigations
        /// and the two unmapped fields.
        /// </summary>
        public class ci
        {
            public const string CompanyName = "CompanyName";
            public const string CustomerID = "CustomerID";
            public const string Customers = "Customers";
            public const string Customers1 = "Customers1";
            public const string EmployeeID = "EmployeeID";
            public const string Employes = "Employes";
            public const string Employes1 = "Employes1";
            public const string ETotal = "ETotal";
            public const string FacturaID = "FacturaID";
            public const string OrderDate = "OrderDate";
            public const string OrderDetailss = "OrderDetailss";
            public const string OrderID = "OrderID";
            public const string PayMode = "PayMode";
            public const string Remark = "Remark";
            public const string Status = "Status";
            public const string SubTotal = "SubTotal";
            public const string UserID = "UserID";
        }
        /// <summary>
        /// IsIdentity leaves the key for the database to assign, so a new instance holds 0 here.
        /// </summary>
        int OrderID__ = default;
        /// <summary>
        /// 订单编号
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int OrderID { get => OrderID__; set { if (OrderID__ == value) return; OrderID__ = value; OnPropertyChanged(ci.OrderID); } }

       

        /// <summary>
        /// The initializer runs when the instance is constructed, so a new order carries its
        /// creation time unless OrderDate is assigned.
        /// </summary>
        DateTime? OrderDate__ = DateTime.Now;
        /// <summary>
        /// 订单日期
        /// </summary>
        [JsonProperty]
        public DateTime? OrderDate { get => OrderDate__; set { if (OrderDate__ == value) return; OrderDate__ = value; OnPropertyChanged(ci.OrderDate); } }

        /// <summary>
        /// decimal(19,4) keeps four digits after the point and fifteen before. Unlike the other
        /// setters, this one stores through the base SetProperty helper before the ci.SubTotal
        /// notification.
        /// </summary>
        decimal _SubTotal = default;
        
        /// <summary>
        /// 订单金额
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal SubTotal { get => _SubTotal; set { if (_SubTotal == value) return; SetProperty(ref _SubTotal, value); OnPropertyChanged(ci.SubTotal); } }

        /// <summary>
        /// New orders start with this fixed status text, and StringLength 50 bounds the column.
        /// </summary>
        string Status__ = "服务中";
        /// <summary>
        /// 订单状态
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Status { get => Status__; set { if (Status__ == value) return; Status__ = value; OnPropertyChanged(ci.Status); }
        }
        /// <summary>
        /// New orders start with customer 1. When CustomerID changes from 1 to 2 while Customers is
        /// loaded, the setter notifies CustomerID, then sets Customers to null, which notifies
        /// Customers too. If Customers was already null, its setter returns early and only
        /// CustomerID is notified.
        /// </summary>
        int? _CustomerID = 1;

        /// <summary>
        /// 客户编号
        /// </summary>
        
        [JsonProperty]
        public int? CustomerID { get => _CustomerID; set { if (_CustomerID == value) return; _CustomerID = value; OnPropertyChanged(ci.CustomerID); Customers = null; } }

        /// <summary>
        /// New orders start with employee 1. Unlike CustomerID, changing this key leaves the
        /// Employes navigations as they are.
        /// </summary>
        int? EmployeeID__ = 1;
        /// <summary>
        /// 收件员
        /// </summary>
        [JsonProperty]
        public int? EmployeeID { get => EmployeeID__; set { if (EmployeeID__ == value) return; EmployeeID__ = value; OnPropertyChanged(ci.EmployeeID); } }

        /// <summary>
        /// Nullable and null by default, so a missing fee stays distinct from 0.
        /// </summary>
        decimal? ETotal__ = default;
        /// <summary>
        /// 快递费
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? ETotal { get => ETotal__; set { if (ETotal__ == value) return; ETotal__ = value; OnPropertyChanged(ci.ETotal); } }

        int? FacturaID__ = default;
        /// <summary>
        /// FacturaID
        /// </summary>
        [JsonProperty]
        public int? FacturaID { get => FacturaID__; set { if (FacturaID__ == value) return; FacturaID__ = value; OnPropertyChanged(ci.FacturaID); } }

        string PayMode__ = default;
        /// <summary>
        /// 付款
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 50)]
        public string PayMode { get => PayMode__; set { if (PayMode__ == value) return; PayMode__ = value; OnPropertyChanged(ci.PayMode); } }

        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        string Remark__ = "";
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Remark { get => Remark__; set { if (Remark__ == value) return; Remark__ = value; OnPropertyChanged(ci.Remark); } }

        /// <summary>
        /// IsIgnore keeps CompanyName and UserID out of the table mapping, so FreeSql neither reads
        /// nor writes them and code must fill them.
        /// </summary>
        string CompanyName__;
        /// <summary>
        /// 公司
        /// </summary>
        [Column(IsIgnore = true)]
        public string CompanyName { get => CompanyName__; set { if (CompanyName__ == value) return; CompanyName__ = value; OnPropertyChanged(ci.CompanyName); } }

        string UserID__;
        /// <summary>
        /// 用户编号
        /// </summary>
        [Column(IsIgnore = true)]
        public string UserID { get => UserID__; set { if (UserID__ == value) return; UserID__ = value; OnPropertyChanged(ci.UserID); } }

        CustomersLite Customers__;
        /// <summary>
        /// 客户
        /// </summary>
        /// <summary>
        /// Navigations have no JsonProperty, so OptIn leaves them, CompanyName and UserID out of
        /// JSON.
        /// </summary>
        [Navigate(nameof(CustomerID))]
        public virtual CustomersLite Customers { get => Customers__; set { if (Equals(Customers__, value)) return; Customers__ = value; OnPropertyChanged(ci.Customers); } }

        ConfigLite Employes__;
        /// <summary>
        /// Employes and Employes1 both follow EmployeeID but load different types. Likewise,
        /// Customers and Customers1 both follow CustomerID.
        /// </summary>
        [Navigate(nameof(EmployeeID))]
        public virtual ConfigLite Employes { get => Employes__; set { if (Equals(Employes__, value)) return; Employes__ = value; OnPropertyChanged(ci.Employes); } }

        CustomersNameOnly Customers1__;
        [Navigate(nameof(CustomerID))]
        public virtual CustomersNameOnly Customers1 { get => Customers1__; set { if (Equals(Customers1__, value)) return; Customers1__ = value; OnPropertyChanged(ci.Customers1); } }

        ConfigNameOnly Employes1__;
        [Navigate(nameof(EmployeeID))]
        public virtual ConfigNameOnly Employes1 { get => Employes1__; set { if (Equals(Employes1__, value)) return; Employes1__ = value; OnPropertyChanged(ci.Employes1); } }

        List<OrderDetails> OrderDetailss__;
        
        /// <summary>
        /// One-to-many navigation: FreeSql pairs this order's OrderID with the OrderID of
        /// OrderDetails rows. The setter compares the list with Equals, so reassigning the same
        /// list raises nothing.
        /// </summary>
        [Navigate(nameof(OrderID))]
        public virtual List<OrderDetails> OrderDetailss { get => OrderDetailss__; set { if (Equals(OrderDetailss__, value)) return; OrderDetailss__ = value; OnPropertyChanged(ci.OrderDetailss); } }


    }
}
