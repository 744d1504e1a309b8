/*
 * Maps a product row to the "Products" table, with unique indexes on UserCode and BarCode and
 * opt-in JSON, so only [JsonProperty] members are serialized. Setters that go through SetProperty
 * raise PropertyChanged only when the value really changes, except PIC, which forces it.
 * UnitsInStock also raises notifications for Unit2 and Unit3, which are computed from it and from
 * QuantityPerUnit and QuantityPerUnit2nd, whose getters turn a stored 0 into 1. The SupplierID and
 * CategoryID setters clear their loaded navigation object when the id changes. Members marked
 * IsIgnore are not mapped to any column.
 */
using FreeSql.DataAnnotations;
using MiniProgramApi.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Entity

{
    /// <summary>
    /// 产品表
    /// </summary>

    [Table(Name = "Products", DisableSyncStructure = true)]
    [Index("uk_UserCode", nameof(UserCode), true)]
    [Index("uk_BarCode", nameof(BarCode), true)]
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductsLite : INotifyPropertyChanged
    {
        /// <summary>
        /// Identity column, so the database assigns the value on insert; a new instance holds 0.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]

        public int ProductID { get; set; } = 0;

        private string userCode;


        /// <summary>
        /// Validation requires a value, the uk_UserCode index makes it unique in the table, and the
        /// column holds at most 128 characters.
        /// </summary>
        [Required(ErrorMessage = "编号不能为空")]
        [JsonProperty]
        [Column(StringLength = 128)]

        public string UserCode
        {
            get { return userCode; }
            set { SetProperty(ref userCode, value); }
        }



        private string barCode;

        /// <summary>
        /// Same rules as UserCode, enforced by the unique index uk_BarCode.
        /// </summary>
        [Required(ErrorMessage = "条码不能为空")]
        [JsonProperty]
        [Column(StringLength = 128)]

        public string BarCode
        {
            get { return barCode; }
            set { SetProperty(ref barCode, value); }
        }

        private string productName;

        [Required(ErrorMessage = "商品名称不能为空")]
        [JsonProperty]
        public string ProductName
        {
            get { return productName; }
            set { SetProperty(ref productName, value); }
        }


        private string productName2;

        [JsonProperty]
        public string ProductName2
        {
            get { return productName2; }
            set { SetProperty(ref productName2, value); }
        }





        /// <summary>
        /// Plain auto-property, so assigning it raises no PropertyChanged, unlike ProductName and
        /// ProductName2.
        /// </summary>
        [JsonProperty]
        public string ProductName3 { get; set; }









        /// <summary>
        /// decimal(19,5) stores 19 digits in total, 5 of them after the point. The same column type
        /// is used for every price below.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]


        public decimal? PricePurchase { get; set; } = 0.0M;

        private decimal unitPrice;

        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]

        public decimal UnitPrice
        {
            get { return unitPrice; }
            set { SetProperty(ref unitPrice, value); }
        }


        /// <summary>
        /// UnitPrice2 through UnitPrice8 are nullable auto-properties without change notification,
        /// while UnitPrice is non-nullable and notifies.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? UnitPrice2 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? UnitPrice3 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? UnitPrice4 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? UnitPrice5 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? UnitPrice6 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? UnitPrice7 { get; set; }


        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? UnitPrice8 { get; set; }

        /// <summary>
        /// Validated as a fraction from 0 to 1 (for example 0.13), not as a percentage. It is
        /// stored in the tax field, which starts at 0.
        /// </summary>
        [Range(0, 1, ErrorMessage = "税率范围 (0.00 - 1.00)")]
        [JsonProperty]


        public float Tax
        {
            get { return tax; }
            set { SetProperty(ref tax, value); }
        }



        #region 关系
        private int? _SupplierID;
        [JsonProperty]
        public int? SupplierID
        {
            get { return _SupplierID; }
            // Assigning the same id returns early and keeps the loaded Suppliers. A different id
            // drops it, so the navigation cannot point at the previous supplier. No
            // PropertyChanged is raised here.
            set
            {
                if (_SupplierID == value) return;
                _SupplierID = value;
                Suppliers = null;
            }
        }

        [Navigate(nameof(SupplierID))]
        public virtual SuppliersNameOnly Suppliers { get; set; }
        private int? _CategoryID;
        [JsonProperty]
        public int? CategoryID
        {
            get { return _CategoryID; }
            set
            {
                // Same rule as SupplierID: a changed id clears the loaded Categories.
                if (_CategoryID == value) return;
                _CategoryID = value;
                Categories = null;
            }
        }



        [Navigate(nameof(CategoryID))]
        public virtual CategoriesNameOnly Categories { get; set; }


        /// <summary>
        /// Single navigation keyed by ProductID, next to the list navigation OrderDetailss over the
        /// same key.
        /// </summary>
        [Navigate(nameof(ProductID))]
        public virtual OrderDetailsLite OrderDetailsA { get; set; }


        [Navigate(nameof(ProductID))]
        public virtual List<OrderDetailsLite> OrderDetailss { get; set; }


        [Navigate(nameof(ProductID))]
        public virtual List<PurchaseDetails> PurchaseDetailss { get; set; }




        #endregion





        private int discount = 0;
        /// <summary>
        /// Integer validated between 0 and 100 inclusive, with change notification through
        /// SetProperty.
        /// </summary>
        [Range(typeof(int), "0", "100", ErrorMessage = "折扣范围 (0-100).")]

        [JsonProperty]
        public int Discount { get { return discount; } set { SetProperty(ref discount, value); } }




        [JsonProperty]
        public double? UnitsInStock
        {
            get { return unitsInStock; }
            set
            {
                // Unit2 and Unit3 are notified only when the stock value actually changed, because
                // SetProperty returns false for an equal value.
                if (SetProperty(ref unitsInStock, value))
                {
                    OnPropertyChanged(nameof(Unit2));
                    OnPropertyChanged(nameof(Unit3));
                }
            }
        }














        /// <summary>
        /// The cast truncates the stock before the integer division: 25.7 in stock with
        /// QuantityPerUnit 12 gives 25 / 12 = 2. Null stock gives 0.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]

        public int Unit2 { get { return (int)(UnitsInStock ?? 0) / (QuantityPerUnit == 0 ? 1 : QuantityPerUnit); } }

        /// <summary>
        /// Same computation as Unit2, but divides by QuantityPerUnit2nd.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]

        public int Unit3 { get { return (int)(UnitsInStock ?? 0) / (QuantityPerUnit2nd == 0 ? 1 : QuantityPerUnit2nd); } }



        private double? unitsInStock;


        [JsonProperty]

        public int? MarketingNO { get; set; }


        /// <summary>
        /// A StringLength of -1 asks FreeSql for an unlimited-length text column.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Remark { get; set; }

        [JsonProperty]
        [Column(StringLength = 500)]
        public string Leng2Remark { get; set; }

        [JsonProperty]
        [Column(StringLength = 500)]
        public string Leng5Remark { get; set; }



        [JsonProperty]
        [Column(StringLength = 100)]
        public string StorageLocation { get; set; }

        [JsonProperty]
        [Column(StringLength = 3000)]
        public string fjson { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string Picture { get; set; }


        private string pic;
        /// <summary>
        /// force: true raises PropertyChanged on every assignment, even when the same string is
        /// assigned again.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string PIC { get { return pic; } set { SetProperty(ref pic, value, force: true); } }



        /// <summary>
        /// JSON-only flag that is not stored in the table; it starts false.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public bool Synced { get; set; } = false;



        [JsonProperty]
        [Column(StringLength = 128)]

        public string timestamp { get; set; }


        /// <summary>
        /// These name properties have no [JsonProperty] and no column, so they are left out of both
        /// the JSON and the database.
        /// </summary>
        [Column(IsIgnore = true)]
        public string CategoryName { get; set; }

        [Column(IsIgnore = true)]
        public string CategoryName2 { get; set; }
        [Column(IsIgnore = true)]
        public string CompanyName { get; set; }





        [Column(IsIgnore = true)]
        public string StockName { get; set; }



        private double _Quantity;


        /// <summary>
        /// Raises change notification but is neither serialized nor stored.
        /// </summary>
        [Column(IsIgnore = true)]
        public double Quantity { get { return _Quantity; } set { SetProperty(ref _Quantity, value); } }

        [JsonProperty]
        [Column(IsIgnore = true)]
        public string ibnumber { get; set; }








        [JsonProperty]
        public double? UnitsOnOrder { get; set; } = 0;



        [JsonProperty]
        public double? UnitsOnPurchase { get; set; } = 0;


        [JsonProperty]
        public int? Views { get; set; }



        /// <summary>
        /// A nullable Guid carrying a StringLength of 450 for its column mapping.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 450)]
        public Guid? UUID { get; set; }



        [JsonProperty]
        public int? SellerID { get; set; }


        [JsonProperty]
        [Column(StringLength = 128)]
        public string Color { get; set; }


        [JsonProperty]
        public double? height { get; set; }



        [JsonProperty]
        public double? width { get; set; }



        [JsonProperty]
        public double? length { get; set; }




        [JsonProperty]
        public double? weight { get; set; }

        /// <summary>
        /// Carries an InsertValueSql of "1" for the insert path.
        /// </summary>
        [JsonProperty]
        [Column(InsertValueSql = "1")]
        public int QuantityPerUnit {
            // A stored 0 reads as 1, so the Unit2 divisor is never zero: a field of 0 reads 1, and
            // 12 reads 12. Other values, including negative ones, pass through unchanged.
            get
            {
                if (quantityPerUnit != 0) return quantityPerUnit;
                else return 1;
            }
            set { SetProperty(ref quantityPerUnit, value); }
        }

        [JsonProperty]
        [Column(InsertValueSql = "1")]
        public int QuantityPerUnit2nd
        {
            get
            {
                if (quantityPerUnit2nd != 0) return quantityPerUnit2nd;
                else return 1;
            }
            set { SetProperty(ref quantityPerUnit2nd, value); }
        }


        /// <summary>
        /// Both fields start at 0, which their getters report as 1.
        /// </summary>
        private int quantityPerUnit;
        private int quantityPerUnit2nd;

        [JsonProperty]
        public int? limit { get; set; }

        [JsonProperty]
        public int? limitQty { get; set; }


        [JsonProperty]
        [Column(StringLength = 128)]
        public string Parent { get; set; }

        [JsonProperty]
        public float? Step { get; set; }


        /// <summary>
        /// Backing field for Tax.
        /// </summary>
        private float tax = 0.0F;
        /// <summary>
        /// Serialized list of promotion rows joined on ProductID.
        /// </summary>
        [Navigate("ProductID")]
        [JsonProperty]



        public virtual List<PromotionProducts> promotionProducts { get; set; }



        [Navigate("ProductID")]
        [JsonProperty]
        public virtual List<ProductsPics> pics { get; set; }



        /// <summary>
        /// Joined on CategoryID like Categories, but to a different type, and unlike Categories it
        /// is serialized.
        /// </summary>
        [Navigate("CategoryID")]
        [JsonProperty]
        public virtual DORVOLIO.Models.Restaurant.ResCategories resCategories { get; set; }


        [Navigate("ProductID")]
        [JsonProperty]
        public virtual List<MiniProgramApi.Model.SpecList> specList { get; set; }


        #region Notifying Property members

        /// <summary>
        /// Returns true only when it stored the value; the UnitsInStock setter relies on this to
        /// decide whether to notify Unit2 and Unit3.
        /// </summary>
        protected bool SetProperty<T>(ref T backingStore, T value,
       [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "",
       Action onChanged = null, bool force = false)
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
        /// Explicit names, such as nameof(Unit2), let a setter notify properties other than its
        /// own.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }



        #endregion
    }





}
