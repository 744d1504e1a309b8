/*
 * A reduced view of the Order Details table, carrying only the quantity, price, discount, product,
 * order and tax columns. FreeSql maps it without structure sync, and Json.NET serializes it
 * opt-in. Its properties are plain auto-properties, so assigning them raises no PropertyChanged.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Order Details", DisableSyncStructure = true)]
   public class OrderDetailsLite2 : INotifyPropertyChanged
    {
        [JsonProperty]
        [Column(DbType = "numeric(18,3)")]
        public decimal Quantity { get; set; }
        [JsonProperty]
        public double Discount { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal UnitPrice { get; set; }
        [JsonProperty]
        public string ProductName { get; set; }
        [JsonProperty]
        public int ProductID { get; set; }
        /// <summary>
        /// New instances default to 0.21, the same as OrderDetailsLite.
        /// </summary>
        [JsonProperty]
        public float Tax { get; set; } = 0.21f;
        /// <summary>
        /// Unlike OrderDetailsLite, OrderID is a non-nullable int here.
        /// </summary>
        [JsonProperty]
        public int OrderID { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? TaxC { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? PriceBase { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? PriceIncTax { get; set; }

        /// <summary>
        /// Returns false without storing when force is off and the values compare equal; otherwise
        /// it stores the value, runs onChanged and raises PropertyChanged.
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
        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            var changed = PropertyChanged;
            changed?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
