/*
 * Maps rows of the same Purchase Details table to a display shape that adds a sale price, a stock
 * name and a storage location. Every property carries a DisplayName caption for generated columns
 * and is marked for opt-in JSON. Unlike PurchaseDetailsDto, it declares no key or Subtotal and
 * keeps Discount as a nullable integer, and each setter raises a change only for its own property.
 */
using DORVOLIO.API;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace DORVOLIO.Models.Entity
{
    [Table(Name = "Purchase Details", DisableSyncStructure = true)]
    [JsonObject(MemberSerialization.OptIn)]
    public class PurchaseDetailsWithStockNameDto : Dto.DataTableBase
    {
        /// <summary>
        /// These are the names handed to OnPropertyChanged, and they must match the property names.
        /// </summary>
        public class Ci
        {
            public const string BarCode = "BarCode";
            public const string Discount = "Discount";
            public const string PriceSale = "PriceSale";
            public const string ProductName = "ProductName";
            public const string Quantity = "Quantity";
            public const string StockName = "StockName";
            public const string StorageLocation = "StorageLocation";
            public const string UnitPrice = "UnitPrice";
            public const string UserCode = "UserCode";
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _UserCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _BarCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _ProductName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal _UnitPrice;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int? _Discount;
        /// <summary>
        /// The field starts at 0 rather than null, so a new instance reports a sale price of zero
        /// until one is loaded or set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal? _PriceSale = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal _Quantity;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _StockName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _StorageLocation;

        /// <summary>
        /// UserCode and BarCode are limited to 128 characters, while ProductName, StockName and
        /// StorageLocation have no length setting.
        /// </summary>
        [DisplayName("编号")]
        [JsonProperty()]
        [Column(StringLength = 128)]
        public string UserCode { get => _UserCode; set { if (string.Equals(_UserCode, value, StringComparison.Ordinal)) return; _UserCode = value; this.OnPropertyChanged(Ci.UserCode); } }
        [DisplayName("条码")]
        [JsonProperty()]
        [Column(StringLength = 128)]
        public string BarCode { get => _BarCode; set { if (string.Equals(_BarCode, value, StringComparison.Ordinal)) return; _BarCode = value; this.OnPropertyChanged(Ci.BarCode); } }
        [DisplayName("名称")]
        [JsonProperty()]
        public string ProductName { get => _ProductName; set { if (string.Equals(_ProductName, value, StringComparison.Ordinal)) return; _ProductName = value; this.OnPropertyChanged(Ci.ProductName); } }
        [DisplayName("进货价")]
        [JsonProperty()]
        [Column(DbType = "decimal(19,4)")]
        public decimal UnitPrice { get => _UnitPrice; set { if (decimal.Equals(_UnitPrice, value)) return; _UnitPrice = value; this.OnPropertyChanged(Ci.UnitPrice); } }
        /// <summary>
        /// Equals on int? compares values, so setting null over null or 5 over 5 raises nothing,
        /// while 0 and null count as different.
        /// </summary>
        [DisplayName("折扣")]
        [JsonProperty()]
        public int? Discount { get => _Discount; set { if (Equals(_Discount, value)) return; _Discount = value; this.OnPropertyChanged(Ci.Discount); } }
        /// <summary>
        /// Nullable.Equals treats null and 0 as different, so clearing a price of 0 to null still
        /// raises a change.
        /// </summary>
        [DisplayName("销售价")]
        [JsonProperty()]
        [Column(DbType = "decimal(19,4)")]
        public decimal? PriceSale { get => _PriceSale; set { if (Nullable.Equals(_PriceSale, value)) return; _PriceSale = value; this.OnPropertyChanged(Ci.PriceSale); } }
        /// <summary>
        /// Quantity is mapped here as decimal(19,4), with four decimal places, whereas
        /// PurchaseDetailsDto maps the same column name as numeric(18,3).
        /// </summary>
        [DisplayName("数量")]
        [JsonProperty()]
        [Column(DbType = "decimal(19,4)")]
        public decimal Quantity { get => _Quantity; set { if (decimal.Equals(_Quantity, value)) return; _Quantity = value; this.OnPropertyChanged(Ci.Quantity); } }
        [DisplayName("库位")]
        [JsonProperty()]
        public string StockName { get => _StockName; set { if (string.Equals(_StockName, value, StringComparison.Ordinal)) return; _StockName = value; this.OnPropertyChanged(Ci.StockName); } }
        [DisplayName("存放位置")]
        [JsonProperty()]
        public string StorageLocation { get => _StorageLocation; set { if (string.Equals(_StorageLocation, value, StringComparison.Ordinal)) return; _StorageLocation = value; this.OnPropertyChanged(Ci.StorageLocation); } }
    }

}
