/*
 * Maps one order line to the "Order Details" table through FreeSql and serializes it with
 * Newtonsoft.Json. Only members marked JsonProperty are serialized, so the Orders and Products
 * navigations stay out of JSON. Changing OrderID or ProductID to a new value clears the matching
 * loaded navigation so it cannot point at a different row than the key. Quantity is the only
 * property that raises PropertyChanged.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// OptIn serialization skips every member without JsonProperty, including both navigation
    /// properties.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [TableAttribute(Name = "Order Details")]
    public class OrderDetails: INotifyPropertyChanged
    {

        /// <summary>
        /// Identity column: the database generates the value on insert.
        /// </summary>
        [JsonProperty]
        [ColumnAttribute(IsIdentity = true)]
        public int ID { get; set; }

        private int? _OrderID;
        [JsonProperty]
        public int? OrderID
        {
            get => _OrderID;
            set
            {
                // An equal value returns early and keeps the loaded Orders; this setter raises no
                // PropertyChanged.
                if (_OrderID == value) return;
                _OrderID = value;
                // Dropping the navigation keeps a cached Orders from outliving a changed key.
                this.Orders = null;
            }
        }

        private int _ProductID;
        [JsonProperty]
        public int ProductID
        {
            get => _ProductID;
            set
            {
                // Same pattern as OrderID: an unchanged ProductID keeps Products, and a new one
                // clears it.
                if (_ProductID == value) return;
                _ProductID = value;
                this.Products = null;
            }
        }

        [JsonProperty]
        [ColumnAttribute(StringLength = 300)]
        public string Action { get; set; }

        /// <summary>
        /// A StringLength of -1 asks FreeSql for an unbounded text column.
        /// </summary>
        [JsonProperty]
        [ColumnAttribute(StringLength = -1)]
        public string BarCode { get; set; }

        [JsonProperty]
        public  int? Bultos { get; set; }

        [JsonProperty]
        public  int? Bultos2nd { get; set; }

        [JsonProperty]
        public  int? DGvip { get; set; }

        [JsonProperty]
        public double? Discount { get; set; }

        /// <summary>
        /// decimal(19,5) stores up to five fractional digits, the precision shared by the price and
        /// tax columns.
        /// </summary>
        [JsonProperty]
        [ColumnAttribute(DbType = "decimal(19,5)")]
        public decimal? EC { get; set; }

        [JsonProperty]
        public double? EDiscount { get; set; }

        [JsonProperty]
        public int? EDvip { get; set; }

        [JsonProperty]
        [ColumnAttribute(StringLength = 3000)]
        public string fjson { get; set; }

        [JsonProperty]
        public double? height { get; set; }

        [JsonProperty]
        public double? length { get; set; }

        [JsonProperty]
        public int? Option1 { get; set; }

        [JsonProperty]
        public int? PickupLevel { get; set; }

        [JsonProperty]
        [ColumnAttribute(DbType = "decimal(19,5)")]
        public decimal? PriceBase { get; set; }

        [JsonProperty]
        [ColumnAttribute(DbType = "decimal(19,5)")]
        public decimal? PriceIncTax { get; set; }

        /// <summary>
        /// PrnQty keeps two decimal places, while Quantity keeps three.
        /// </summary>
        [JsonProperty]
        [ColumnAttribute(DbType = "numeric(18,2)")]
        public decimal? PrnQty { get; set; }

        [JsonProperty]
        public string ProductName { get; set; }

        [JsonProperty]
        public string ProductName2 { get; set; }

        /// <summary>
        /// Quantity goes through SetProperty, so bound listeners see edits; other plain properties
        /// change silently.
        /// </summary>
        [JsonProperty]
        [ColumnAttribute(DbType = "numeric(18,3)")]
        public decimal Quantity
        {
            get => _Quantity;
            set => SetProperty(ref _Quantity, value);
        }
        private decimal _Quantity;

        [JsonProperty]
        public int? QuantityPerUnit { get; set; }

        [JsonProperty]
        public int? QuantityPerUnit2nd { get; set; }

        [JsonProperty]
        [ColumnAttribute(StringLength = 300)]
        public string Remark { get; set; }

        [JsonProperty]
        [ColumnAttribute(StringLength = -1)]
        public string Remark1 { get; set; }

        [JsonProperty]
        public float? Tax { get; set; }

        [JsonProperty]
        [ColumnAttribute(DbType = "decimal(19,5)")]
        public decimal? TaxC { get; set; }

        [JsonProperty]
        [ColumnAttribute(DbType = "decimal(19,5)")]
        public decimal UnitPrice { get; set; }

        [JsonProperty]
        [ColumnAttribute(DbType = "decimal(19,5)")]
        public decimal? UnitPricePuchase { get; set; }

        [JsonProperty]
        [ColumnAttribute(StringLength = 128)]
        public string UserCode { get; set; }

        [JsonProperty]
        public double? weight { get; set; }

        [JsonProperty]
        public double? width { get; set; }

        [JsonProperty]
        [ColumnAttribute(StringLength = 450)]
        public string OrderUID { get; set; }


        /// <summary>
        /// Navigation resolved by FreeSql from OrderID; it is not marked JsonProperty.
        /// </summary>
        [NavigateAttribute("OrderID")]
        public virtual Orders Orders { get; set; }

        [NavigateAttribute("ProductID")]
        public virtual Products Products { get; set; }


        /// <summary>
        /// Returns false and does nothing when the value is equal, unless force is set. Otherwise
        /// it stores the value, runs onChanged, then raises the event, so handlers read the new
        /// value. For example, setting Quantity from 2 to 2 raises nothing, while 2 to 3 raises
        /// "Quantity".
        /// </summary>
        protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "", Action onChanged = null, bool force = false)
        {
            if (!force && EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name when none is passed.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
