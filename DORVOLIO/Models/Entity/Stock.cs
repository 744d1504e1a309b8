/*
 * Bindable stock movement row that calls OnPropertyChanged from DataTableBase whenever a setter
 * receives a new value, so generated BootstrapBlazor tables stay current. ProductName, Stock_Name
 * and UnitsInStock are not database columns. Each returns its own locally set value if there is
 * one, otherwise reads the loaded ProductsNameOnly or StockName navigation, and otherwise gives a
 * placeholder. The two navigation setters therefore also announce changes to those derived
 * properties, so displayed names and counts stay in step when a related entity is loaded or
 * replaced.
 */
using System;
using System.ComponentModel;
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 商品库存
    /// </summary>
    /// <summary>
    /// Opt-in JSON entity for one stock detail row, keyed by the identity column id. Employee is
    /// nchar(50), which is fixed length, so values read back padded with trailing spaces and may
    /// need trimming before comparison. Remark uses StringLength -1, an unlimited-length text
    /// column. StockId refers to a stock location by number, and every reference is nullable.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Stock : DataTableBase
    {
        private int recordId;
        private DateTime? date;
        private string employee;
        private DateTime? orderDate;
        private int? orderID;
        private int? productID;
        /// <summary>
        /// Overrides the product name taken from the navigation when set; null means the getter
        /// uses its fallback chain.
        /// </summary>
        private string productName;
        private DateTime? purchaseDate;
        private int? purchaseID;
        private string remark;
        private int? saveId;
        private int? stockId;
        private string stock_Name;
        private int? units;
        /// <summary>
        /// Nullable so that an unset local count can defer to the product's value in the
        /// UnitsInStock getter.
        /// </summary>
        private double? unitsInStock;
        private ProductsNameOnly productsNameOnly;
        private StockName stockName;

        /// <summary>
        /// Identity key that the generated table sorts on by default in descending order, so the
        /// highest ids appear first.
        /// </summary>
        [Column(IsIdentity = true)]
        [JsonProperty]
        [DisplayName("ID")]
        [AutoGenerateColumn(DefaultSort = true, DefaultSortOrder = SortOrder.Desc, Order = 1)]
        public int id
        {
            get => recordId;
            set
            {
                // An unchanged value returns early without notifying; each scalar setter below
                // follows this pattern.
                if (recordId == value) return;
                recordId = value;
                OnPropertyChanged(nameof(id));
            }
        }
        /// <summary>
        /// Shown as year-month-day only; any time part stays in the value but is not displayed.
        /// </summary>
        [JsonProperty]
        [DisplayName("日期")]
        [AutoGenerateColumn(FormatString = "yyyy-MM-dd")]
        public DateTime? Date
        {
            get => date;
            set
            {
                if (date == value) return;
                date = value;
                OnPropertyChanged(nameof(Date));
            }
        }
        [JsonProperty]
        [DisplayName("操作员")]
        [Column(DbType = "nchar(50)")]
        [AutoGenerateColumn(Visible = false)]
        public string Employee
        {
            get => employee;
            set
            {
                if (employee == value) return;
                employee = value;
                OnPropertyChanged(nameof(Employee));
            }
        }
        /// <summary>
        /// Hidden in the generated table, like the other order, purchase and reference ids, but
        /// still serialized and stored.
        /// </summary>
        [JsonProperty]
        [DisplayName("出库日期")]
        [AutoGenerateColumn(FormatString = "yyyy-MM-dd", Visible = false)]
        public DateTime? OrderDate
        {
            get => orderDate;
            set
            {
                if (orderDate == value) return;
                orderDate = value;
                OnPropertyChanged(nameof(OrderDate));
            }
        }
        [JsonProperty]
        [DisplayName("出库单")]
        [AutoGenerateColumn(Visible = false)]
        public int? OrderID
        {
            get => orderID;
            set
            {
                if (orderID == value) return;
                orderID = value;
                OnPropertyChanged(nameof(OrderID));
            }
        }
        [JsonProperty]
        [DisplayName("商品ID")]
        [AutoGenerateColumn(Visible = false, TextEllipsis = true, ShowTips = true)]
        public int? ProductID
        {
            get => productID;
            set
            {
                if (productID == value) return;
                productID = value;
                OnPropertyChanged(nameof(ProductID));
            }
        }
        [JsonProperty]
        [DisplayName("商品")]
        [Column(IsIgnore = true)]
        public string ProductName
        {
            // Uses a locally assigned name first, then the navigation's product name, then "**"
            // when neither exists; assigning null brings back that fallback chain.
            get { return productName ?? this.ProductsNameOnly?.ProductName ?? "**"; }
            set
            {
                if (productName == value) return;
                productName = value;
                OnPropertyChanged(nameof(ProductName));
            }
        }

        [JsonProperty]
        [DisplayName("入库日期")]
        [AutoGenerateColumn(FormatString = "yyyy-MM-dd", Visible = false)]
        public DateTime? PurchaseDate
        {
            get => purchaseDate;
            set
            {
                if (purchaseDate == value) return;
                purchaseDate = value;
                OnPropertyChanged(nameof(PurchaseDate));
            }
        }
        [JsonProperty]
        [DisplayName("入库单")]
        [AutoGenerateColumn(Visible = false)]
        public int? PurchaseID
        {
            get => purchaseID;
            set
            {
                if (purchaseID == value) return;
                purchaseID = value;
                OnPropertyChanged(nameof(PurchaseID));
            }
        }
        [JsonProperty]
        [DisplayName("出库/入库")]
        [Column(StringLength = -1)]
        public string Remark
        {
            get => remark;
            set
            {
                if (remark == value) return;
                remark = value;
                OnPropertyChanged(nameof(Remark));
            }
        }
        [JsonProperty]
        [DisplayName("关联单号")]
        [AutoGenerateColumn(Visible = false)]
        public int? SaveId
        {
            get => saveId;
            set
            {
                if (saveId == value) return;
                saveId = value;
                OnPropertyChanged(nameof(SaveId));
            }
        }
        [JsonProperty]
        [DisplayName("库位ID")]
        [AutoGenerateColumn(Visible = false)]
        public int? StockId
        {
            get => stockId;
            set
            {
                if (stockId == value) return;
                stockId = value;
                OnPropertyChanged(nameof(StockId));
            }
        }
        [JsonProperty]
        [DisplayName("库位")]
        [Column(IsIgnore = true)]
        public string Stock_Name
        {
            // Same three-step fallback as ProductName: local value, then StockName.stock_ID from
            // the navigation, then "**".
            get { return stock_Name??this.StockName?.stock_ID??"**"; }
            set
            {
                if (stock_Name == value) return;
                stock_Name = value;
                OnPropertyChanged(nameof(Stock_Name));
            }
        }
        [JsonProperty]
        [DisplayName("数量")]
        public int? Units
        {
            get => units;
            set
            {
                if (units == value) return;
                units = value;
                OnPropertyChanged(nameof(Units));
            }
        }
        [JsonProperty]
        [DisplayName("商品表库存")]
        [Column(IsIgnore = true)]
        public double UnitsInStock {
            // Local value wins, then the product's UnitsInStock, then 0, so a row with no override
            // and no loaded product reads 0 rather than null.
            get { return (this.unitsInStock ?? this.ProductsNameOnly?.UnitsInStock) ?? 0; }
            set {
                // The guard compares against the derived getter, not the field. With no local
                // value and a product showing 5, assigning 5 returns early and leaves the field
                // null, so the row keeps following the product.
                if(UnitsInStock == value)return;
                unitsInStock = value; OnPropertyChanged(nameof(UnitsInStock));
            } }

        /// <summary>
        /// Excluded from generated columns; FreeSql links it to ProductsNameOnly through ProductID.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [Navigate(nameof(ProductID))]
        public virtual ProductsNameOnly ProductsNameOnly
        {
            get => productsNameOnly; set
            {
                // Static object.Equals copes with null on either side and skips all notifications
                // when the new value equals the current one.
                if (Equals(productsNameOnly, value)) return;
                productsNameOnly = value;
                // ProductName and UnitsInStock read this navigation in their getters, so they are
                // announced before the navigation itself.
                OnPropertyChanged(nameof(ProductName));
                OnPropertyChanged(nameof(UnitsInStock));
                OnPropertyChanged(nameof(ProductsNameOnly));
            }
        }

        /// <summary>
        /// Linked through StockId and excluded from generated columns.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [Navigate(nameof(StockId))]
        public virtual StockName StockName
        {
            get => stockName; set
            {
                if (Equals(stockName, value)) return;
                stockName = value;
                // Stock_Name derives from this navigation, so its change is raised as well.
                OnPropertyChanged(nameof(Stock_Name));
                OnPropertyChanged(nameof(StockName));
            }
        }
    }
}
