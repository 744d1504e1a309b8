/*
 * Maps one row of the Purchase Details table to a change-notifying object whose Subtotal is
 * computed from quantity, unit price and a percentage discount rather than stored. The setters of
 * those three inputs raise a Subtotal notification before their own, so a bound view refreshes the
 * total whenever any of them changes.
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
    public class PurchaseDetailsDto : Dto.DataTableBase
    {
        public class Ci
        {
            public const string Discount = "Discount";
            public const string ID = "ID";
            public const string OrderID = "OrderID";
            public const string ProductName = "ProductName";
            public const string Quantity = "Quantity";
            public const string Subtotal = "Subtotal";
            public const string UnitPrice = "UnitPrice";
            public const string UserCode = "UserCode";
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int _ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int? _OrderID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _UserCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal _Quantity;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        double _Discount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal _UnitPrice;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _ProductName;

        /// <summary>
        /// This is an identity column, so the database assigns the value on insert.
        /// </summary>
        [JsonProperty()]
        [Column(IsIdentity = true)]
        public int ID { get => _ID; set { if (_ID == value) return; _ID = value; this.OnPropertyChanged(Ci.ID); } }
        [JsonProperty()]
        public int? OrderID { get => _OrderID; set { if (Equals(_OrderID, value)) return; _OrderID = value; this.OnPropertyChanged(Ci.OrderID); } }
        /// <summary>
        /// A StringLength of -1 tells FreeSql to use an unbounded text type.
        /// </summary>
        [JsonProperty()]
        [Column(StringLength = -1)]
        public string UserCode { get => _UserCode; set { if (string.Equals(_UserCode, value, StringComparison.Ordinal)) return; _UserCode = value; this.OnPropertyChanged(Ci.UserCode); } }
        /// <summary>
        /// numeric(18,3) keeps three decimal places of quantity.
        /// </summary>
        [JsonProperty()]
        [Column(DbType = "numeric(18,3)")]
        public decimal Quantity { get => _Quantity; set { if (decimal.Equals(_Quantity, value)) return; _Quantity = value; this.OnPropertyChanged(Ci.Subtotal); this.OnPropertyChanged(Ci.Quantity); } }
        /// <summary>
        /// Discount is a percentage taken off the line price: 0 leaves the price whole and 100
        /// brings it to zero.
        /// </summary>
        [JsonProperty()]
        public double Discount { get => _Discount; set { if (_Discount == value) return; _Discount = value; this.OnPropertyChanged(Ci.Subtotal); this.OnPropertyChanged(Ci.Discount); } }
        [JsonProperty()]
        [Column(DbType = "decimal(19,4)")]
        public decimal UnitPrice { get => _UnitPrice; set { if (decimal.Equals(_UnitPrice, value)) return; _UnitPrice = value; this.OnPropertyChanged(Ci.Subtotal); this.OnPropertyChanged(Ci.UnitPrice); } }
        [JsonProperty()]
        public string ProductName { get => _ProductName; set { if (string.Equals(_ProductName, value, StringComparison.Ordinal)) return; _ProductName = value; this.OnPropertyChanged(Ci.ProductName); } }
        /// <summary>
        /// Subtotal is not mapped to a column but is still serialized. Example: Quantity 3,
        /// UnitPrice 12.50 and Discount 10 give 3 × 12.50 × 90 / 100 = 33.75. Convert.ToDecimal
        /// throws OverflowException when Discount is NaN, infinite or beyond the decimal range, so
        /// reading Subtotal then fails.
        /// </summary>
        [JsonProperty()]
        [Column(IsIgnore = true)]
        [DisplayName("合计")]
        public decimal Subtotal => Quantity * UnitPrice * (100 - Convert.ToDecimal(Discount)) / 100;

    }

}
