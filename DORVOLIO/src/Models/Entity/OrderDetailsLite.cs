/*
 * Maps a row of the Order Details table for reading and editing an order line, without letting
 * FreeSql alter that table's structure. The Quantity, pack-size, price, discount and tax setters
 * raise PropertyChanged through SetProperty. Quantity also announces the two derived pack counts.
 * Total is recomputed on every read from Quantity, UnitPrice and Discount. Changing ProductID or
 * OrderID clears the loaded Products or Orders navigation, so a stale related object is not kept.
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
   public class OrderDetailsLite : INotifyPropertyChanged
    {
        
        [JsonProperty]
        [Column(StringLength = -1)]
        public string BarCode { get; set; }
        [JsonProperty]
        public int? Bultos2nd { get; set; }
        [JsonProperty]
        public int? Bultos { get; set; }


        [JsonProperty]
        [Column(DbType = "numeric(18,3)")]
        public decimal Quantity { get => _Quantity; set
            {
                // The two derived counts depend on Quantity, so they are announced only when
                // SetProperty reports an actual change.
                if (SetProperty(ref _Quantity, value))
                {
                    OnPropertyChanged("数量2");
                    OnPropertyChanged("数量3");
                }
             }
        }

        decimal _Quantity;

        [JsonProperty]
        [Column(IsIgnore = true)]
        public int 数量2 { get => (int)Quantity / ( (QuantityPerUnit==0) ? 1 :QuantityPerUnit ); }
        [JsonProperty]
        [Column(IsIgnore = true)]
        public int 数量3 { get => (int)Quantity / ( (QuantityPerUnit2nd == 0) ? 1 : QuantityPerUnit2nd ) ; }
        [JsonProperty]
        public double Discount { get => _Discount; set => SetProperty(ref _Discount, value); }
        double _Discount;
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? UnitPricePuchase { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal UnitPrice { get => _UnitPrice; set => SetProperty(ref _UnitPrice, value); }
        decimal _UnitPrice;
        [JsonProperty]
        public string ProductName { get => _ProductName; set => SetProperty(ref _ProductName, value); }
        string _ProductName;
        [JsonProperty]
        public int QuantityPerUnit { get => quantityPerUnit==0 ? 1:quantityPerUnit; set => SetProperty(ref quantityPerUnit, value); }
        [JsonProperty]
        public int QuantityPerUnit2nd { get => quantityPerUnit2nd == 0 ? 1 : quantityPerUnit2nd; set => SetProperty(ref quantityPerUnit2nd, value); }
        int quantityPerUnit;
        int quantityPerUnit2nd;
        [JsonProperty]
        public float Tax { get => _Tax; set => SetProperty(ref _Tax, value); }
        /// <summary>
        /// New lines start with a tax rate of 0.21 until a value is assigned or loaded.
        /// </summary>
        float _Tax = 0.21f;
        [JsonProperty]
        [Column(StringLength = 128)]
        public string UserCode { get; set; }
        [JsonProperty]
        public int ProductID
        {
            get => _ProductID;
            set
            {
                // Setting the same id does nothing. A new id clears Products so the navigation
                // cannot point at the previous product. No PropertyChanged is raised here.
                if (_ProductID == value)
                    return;
                _ProductID = value;
                this.Products = null;
            }
        }
        int _ProductID;
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
        [JsonProperty]
        public int? OrderID
        {
            get => _OrderID;
            set
            {
                if (_OrderID == value)
                    return;
                _OrderID = value;
                this.Orders = null;
            }
        }
        int? _OrderID;
        /// <summary>
        /// Links Orders through this line's OrderID. It has no JsonProperty, so opt-in
        /// serialization leaves it out of JSON.
        /// </summary>
        [Navigate(nameof(OrderID))]
        public virtual Orders Orders { get; set; }
        [JsonProperty]
        public string ProductName2 { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? TaxC { get; set; }
        [JsonProperty]
        public int? DGvip { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? EC { get; set; }
        [JsonProperty]
        public double? EDiscount { get; set; }
        [JsonProperty]
        public int? EDvip { get; set; }
        /// <summary>
        /// Both Products and ProductsLite resolve through ProductID, and neither is serialized.
        /// </summary>
        [Navigate(nameof(ProductID))]
        public virtual Products Products { get; set; }
        [Navigate(nameof(ProductID))]
        public virtual ProductsLite ProductsLite { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? PriceBase { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? PriceIncTax { get; set; }
        [JsonProperty]
        [Column(IsIgnore = true)]
        public decimal Total { get => Quantity * UnitPrice * (100-Convert.ToDecimal(Discount))/100; set => SetProperty(ref _Total, value); }
        decimal _Total;
        string pic;
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string PIC { get => pic; set => SetProperty<string>(ref pic, value, nameof(PIC), default(Action), true); }

            [JsonProperty]
            [Column(IsIgnore = true)]
            public bool Synced { get; set; }
            [JsonProperty]
            [Column(StringLength = 300)]
            public string Action { get; set; }

        protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "", System.Action onChanged = null, bool force = false)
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
