/*
 * Maps the Orders table twice for the FreeSql ORM, as OrderFoots and OrderTotal, with the same
 * columns, navigations and defaults in both classes. Each property setter returns early when the
 * new value equals the stored one. Otherwise it stores the value and calls OnPropertyChanged, so
 * change notifications fire only on real changes. Newtonsoft.Json reads and writes only the
 * members marked JsonProperty. Setting CustomerID also clears the Customers navigation, so a
 * loaded customer object is not kept under a new key.
 */
using FreeSql.DataAnnotations;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Diagnostics;
using DORVOLIO.Models.Dto;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// DisableSyncStructure keeps FreeSql from creating or altering the Orders table from this
    /// class, so the table must already exist with matching columns. OptIn means JSON covers only
    /// the JsonProperty members: CompanyName, UserID and the navigations are left out.
    /// </summary>
    [FreeSql.DataAnnotations.Table(Name = "Orders", DisableSyncStructure = true)]
    [JsonObject(MemberSerialization.OptIn)]
    public class OrderFoots : DataTableBase
    {
        /// <summary>
        /// IsIdentity marks OrderID as generated by the database on insert, so a newly constructed
        /// object holds 0 until a value is assigned.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int OrderID { get { return _OrderID; } set { if (_OrderID == value) return; _OrderID = value; OnPropertyChanged(DORVOLIO.API.ci.OrderID); } }

        /// <summary>
        /// Uses lifted ==, so setting null over null counts as no change. The backing field starts
        /// at the local clock time when the object is constructed.
        /// </summary>
        [JsonProperty]
        public DateTime? OrderDate { get { return _OrderDate; } set { if (_OrderDate == value) return; _OrderDate = value; OnPropertyChanged(DORVOLIO.API.ci.OrderDate); } }
        /// <summary>
        /// This field has no DebuggerBrowsable attribute, so unlike most backing fields here it
        /// stays visible in the debugger.
        /// </summary>
        decimal _SubTotal;
        /// <summary>
        /// decimal.Equals compares numeric value, so setting 5.00m over 5m returns early and raises
        /// nothing. After the check the setter calls SetProperty and then OnPropertyChanged itself.
        /// The decimal(19,4) column keeps four decimal places.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal SubTotal { get { return _SubTotal; } set { if (decimal.Equals(_SubTotal, value)) return; SetProperty(ref _SubTotal, value); OnPropertyChanged(DORVOLIO.API.ci.SubTotal); } }

        /// <summary>
        /// The column mapping limits Status to 50 characters. A new object starts with the fixed
        /// literal held in _Status.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Status { get { return _Status; } set { if (_Status == value) return; _Status = value; OnPropertyChanged(DORVOLIO.API.ci.Status); } }

        /// <summary>
        /// After the notification, Customers is set to null, which raises its own notification if a
        /// customer was loaded. This keeps the navigation from pointing at the previous customer
        /// once the key changes.
        /// </summary>
        [JsonProperty]
        public int? CustomerID { get { return _CustomerID; } set { if (_CustomerID == value) return; _CustomerID = value; OnPropertyChanged(DORVOLIO.API.ci.CustomerID); Customers = null; } }

        /// <summary>
        /// This is the foreign key behind both Employes and Employes1, and it defaults to 1.
        /// </summary>
        [JsonProperty]
        public int? EmployeeID { get { return _EmployeeID; } set { if (_EmployeeID == value) return; _EmployeeID = value; OnPropertyChanged(DORVOLIO.API.ci.EmployeeID); } }

        /// <summary>
        /// A nullable money column with the same decimal(19,4) precision as SubTotal; null and 0
        /// are distinct values here.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? ETotal { get { return _ETotal; } set { if (_ETotal == value) return; _ETotal = value; OnPropertyChanged(DORVOLIO.API.ci.ETotal); } }

        [JsonProperty]
        public int? FacturaID { get { return _FacturaID; } set { if (_FacturaID == value) return; _FacturaID = value; OnPropertyChanged(DORVOLIO.API.ci.FacturaID); } }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string PayMode { get { return _PayMode; } set { if (_PayMode == value) return; _PayMode = value; OnPropertyChanged(DORVOLIO.API.ci.PayMode); } }

        /// <summary>
        /// StringLength -1 tells FreeSql to map the column to its unlimited text type instead of a
        /// sized string.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Remark { get { return _Remark; } set { if (_Remark == value) return; _Remark = value; OnPropertyChanged(DORVOLIO.API.ci.Remark); } }

        /// <summary>
        /// IsIgnore keeps this out of FreeSql's column mapping, and the missing JsonProperty keeps
        /// it out of JSON, so the value lives only on the object in memory.
        /// </summary>
        [Column(IsIgnore = true)]
        public string CompanyName { get { return _CompanyName; } set { if (_CompanyName == value) return; _CompanyName = value; OnPropertyChanged(DORVOLIO.API.ci.CompanyName); } }

        [Column(IsIgnore = true)]
        public string UserID { get { return _UserID; } set { if (_UserID == value) return; _UserID = value; OnPropertyChanged(DORVOLIO.API.ci.UserID); } }

        /// <summary>
        /// This is a many-to-one navigation: FreeSql matches CustomerID against the key of
        /// CustomersLite. virtual lets FreeSql's lazy-loading proxies override it when that feature
        /// is on. object.Equals returns early when both sides are null or are the same instance.
        /// </summary>
        [Navigate(nameof(CustomerID))]
        public virtual CustomersLite Customers { get { return _Customers; } set { if (object.Equals(_Customers, value)) return; _Customers = value; OnPropertyChanged(DORVOLIO.API.ci.Customers); } }

        [Navigate(nameof(EmployeeID))]
        public virtual ConfigLite Employes { get { return _Employes; } set { if (object.Equals(_Employes, value)) return; _Employes = value; OnPropertyChanged(DORVOLIO.API.ci.Employes); } }

        /// <summary>
        /// A second navigation on the same CustomerID key with a different target type, so a query
        /// can include whichever customer type it needs.
        /// </summary>
        [Navigate(nameof(CustomerID))]
        public virtual CustomersNameOnly Customers1 { get { return _Customers1; } set { if (object.Equals(_Customers1, value)) return; _Customers1 = value; OnPropertyChanged(DORVOLIO.API.ci.Customers1); } }

        [Navigate(nameof(EmployeeID))]
        public virtual ConfigNameOnly Employes1 { get { return _Employes1; } set { if (object.Equals(_Employes1, value)) return; _Employes1 = value; OnPropertyChanged(DORVOLIO.API.ci.Employes1); } }

        /// <summary>
        /// This is a one-to-many navigation that loads the OrderDetails rows whose OrderID equals
        /// this order's OrderID. Assigning a different list raises a change, but adding items to
        /// the current list does not.
        /// </summary>
        [Navigate(nameof(DORVOLIO.Models.Entity.OrderDetails.OrderID))]
        public virtual List<OrderDetails> OrderDetailss { get { return _OrderDetailss; } set { if (object.Equals(_OrderDetailss, value)) return; _OrderDetailss = value; OnPropertyChanged(DORVOLIO.API.ci.OrderDetailss); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int _OrderID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal? _ETotal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int? _FacturaID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _PayMode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _CompanyName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _UserID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        CustomersLite _Customers;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ConfigLite _Employes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        CustomersNameOnly _Customers1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ConfigNameOnly _Employes1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        List<OrderDetails> _OrderDetailss;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        DateTime? _OrderDate = new DateTime?(System.DateTime.Now);
        /// <summary>
        /// The default status for a new order; the Status column holds at most 50 characters.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Status = "服务中";
        /// <summary>
        /// New orders default to customer 1 and employee 1. This field has no DebuggerBrowsable
        /// attribute, so it shows in the debugger.
        /// </summary>
        int? _CustomerID = new int?(1);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int? _EmployeeID = new int?(1);
        /// <summary>
        /// Empty rather than null, so a new order writes an empty Remark unless one is set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Remark = "";
    }
    /// <summary>
    /// A second mapping of the same Orders table, with the same members, defaults and sync setting
    /// as OrderFoots. A change to the table's columns has to be made in both classes.
    /// </summary>
    [FreeSql.DataAnnotations.Table(Name = "Orders", DisableSyncStructure = true)]
    [JsonObject(MemberSerialization.OptIn)]
    public class OrderTotal : DataTableBase
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int OrderID { get { return _OrderID; } set { if (_OrderID == value) return; _OrderID = value; OnPropertyChanged(DORVOLIO.API.ci.OrderID); } }

        [JsonProperty]
        public DateTime? OrderDate { get { return _OrderDate; } set { if (_OrderDate == value) return; _OrderDate = value; OnPropertyChanged(DORVOLIO.API.ci.OrderDate); } }
        decimal _SubTotal;
        /// <summary>
        /// Same value check as OrderFoots.SubTotal: equal decimals such as 2.50m and 2.5m raise no
        /// notification.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal SubTotal { get { return _SubTotal; } set { if (decimal.Equals(_SubTotal, value)) return; SetProperty(ref _SubTotal, value); OnPropertyChanged(DORVOLIO.API.ci.SubTotal); } }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string Status { get { return _Status; } set { if (_Status == value) return; _Status = value; OnPropertyChanged(DORVOLIO.API.ci.Status); } }

        /// <summary>
        /// As in OrderFoots, a new key also sets Customers to null.
        /// </summary>
        [JsonProperty]
        public int? CustomerID { get { return _CustomerID; } set { if (_CustomerID == value) return; _CustomerID = value; OnPropertyChanged(DORVOLIO.API.ci.CustomerID); Customers = null; } }

        [JsonProperty]
        public int? EmployeeID { get { return _EmployeeID; } set { if (_EmployeeID == value) return; _EmployeeID = value; OnPropertyChanged(DORVOLIO.API.ci.EmployeeID); } }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? ETotal { get { return _ETotal; } set { if (_ETotal == value) return; _ETotal = value; OnPropertyChanged(DORVOLIO.API.ci.ETotal); } }

        [JsonProperty]
        public int? FacturaID { get { return _FacturaID; } set { if (_FacturaID == value) return; _FacturaID = value; OnPropertyChanged(DORVOLIO.API.ci.FacturaID); } }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string PayMode { get { return _PayMode; } set { if (_PayMode == value) return; _PayMode = value; OnPropertyChanged(DORVOLIO.API.ci.PayMode); } }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string Remark { get { return _Remark; } set { if (_Remark == value) return; _Remark = value; OnPropertyChanged(DORVOLIO.API.ci.Remark); } }

        [Column(IsIgnore = true)]
        public string CompanyName { get { return _CompanyName; } set { if (_CompanyName == value) return; _CompanyName = value; OnPropertyChanged(DORVOLIO.API.ci.CompanyName); } }

        [Column(IsIgnore = true)]
        public string UserID { get { return _UserID; } set { if (_UserID == value) return; _UserID = value; OnPropertyChanged(DORVOLIO.API.ci.UserID); } }

        [Navigate(nameof(CustomerID))]
        public virtual CustomersLite Customers { get { return _Customers; } set { if (object.Equals(_Customers, value)) return; _Customers = value; OnPropertyChanged(DORVOLIO.API.ci.Customers); } }

        [Navigate(nameof(EmployeeID))]
        public virtual ConfigLite Employes { get { return _Employes; } set { if (object.Equals(_Employes, value)) return; _Employes = value; OnPropertyChanged(DORVOLIO.API.ci.Employes); } }

        [Navigate(nameof(CustomerID))]
        public virtual CustomersNameOnly Customers1 { get { return _Customers1; } set { if (object.Equals(_Customers1, value)) return; _Customers1 = value; OnPropertyChanged(DORVOLIO.API.ci.Customers1); } }

        [Navigate(nameof(EmployeeID))]
        public virtual ConfigNameOnly Employes1 { get { return _Employes1; } set { if (object.Equals(_Employes1, value)) return; _Employes1 = value; OnPropertyChanged(DORVOLIO.API.ci.Employes1); } }

        /// <summary>
        /// Loads detail rows by OrderDetails.OrderID, matching the OrderFoots navigation.
        /// </summary>
        [Navigate(nameof(DORVOLIO.Models.Entity.OrderDetails.OrderID))]
        public virtual List<OrderDetails> OrderDetailss { get { return _OrderDetailss; } set { if (object.Equals(_OrderDetailss, value)) return; _OrderDetailss = value; OnPropertyChanged(DORVOLIO.API.ci.OrderDetailss); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int _OrderID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal? _ETotal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int? _FacturaID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _PayMode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _CompanyName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _UserID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        CustomersLite _Customers;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ConfigLite _Employes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        CustomersNameOnly _Customers1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ConfigNameOnly _Employes1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        List<OrderDetails> _OrderDetailss;
        /// <summary>
        /// Read from the clock each time an OrderTotal is constructed.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        DateTime? _OrderDate = new DateTime?(System.DateTime.Now);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Status = "服务中";
        /// <summary>
        /// Defaults to 1 as in OrderFoots, and stays visible in the debugger.
        /// </summary>
        int? _CustomerID = new int?(1);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int? _EmployeeID = new int?(1);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Remark = "";
    }

}
