/*
 * Defines one order line that FreeSql maps to the MiniOrdersDetails table, that BootstrapBlazor
 * grids show and edit, and that Magicodes and MiniExcel export. Each setter returns early when the
 * value is unchanged; otherwise it stores the value and raises change notifications through
 * members inherited from DataTableBase. Some setters also announce derived properties: UserCode
 * refreshes PhotoUrl, Quantity and QuantityPerUnit refresh QuantityII, and ProductsA refreshes
 * ProductName2 and OptionS1. Two navigation properties join the line to its product by ProductId
 * and to its parent order by MiniOrderId.
 */
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using MiniExcelLibs.Attributes;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// With opt-in serialization, Newtonsoft writes only members marked JsonProperty. MiniOrderId,
    /// ProductsA and miniOrders have no such mark, so JSON for a line carries neither its parent
    /// order id nor its loaded navigations.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "MiniOrdersDetails")]
    public class MiniOrderDetails : DataTableBase
    {

        [AutoGenerateColumn(Visible = false)]
        [ExporterHeader(DisplayName = "MiniOrderDetailId", IsIgnore = true)]
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int MiniOrderDetailId { get => miniOrderDetailId; set { if (miniOrderDetailId == value) return; miniOrderDetailId = value; OnPropertyChanged(nameof(MiniOrderDetailId)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int miniOrderDetailId;


        /// <summary>
        /// This foreign key is what the miniOrders navigation joins on. It is left out of JSON, so
        /// code that rebuilds a line from JSON must set it again before saving.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [ExporterHeader(DisplayName = "MiniOrderId", IsIgnore = true)]
        public int MiniOrderId { get => miniOrderId; set { if (miniOrderId == value) return; miniOrderId = value; OnPropertyChanged(nameof(MiniOrderId)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int miniOrderId;


        [AutoGenerateColumn(Visible = false)]
        [ExporterHeader(DisplayName = "商品标识", IsIgnore = true)]
        [JsonProperty]
        [DisplayName("商品标识")]
        public int ProductId { get => productId; set { if (productId == value) return; productId = value; OnPropertyChanged(nameof(ProductId)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int productId;


        [JsonProperty]
        [Column(StringLength = 128)]
        [DisplayName("编号")]
        public string UserCode { get => userCode; set { if (string.Equals(userCode, value, StringComparison.Ordinal)) return; userCode = value; OnPropertyChanged(nameof(PhotoUrl)); OnPropertyChanged(nameof(UserCode)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string userCode = string.Empty;


        [JsonProperty]
        [Column(StringLength = 128)]
        [DisplayName("条码")]
        public string BarCode { get => barCode; set { if (string.Equals(barCode, value, StringComparison.Ordinal)) return; barCode = value; OnPropertyChanged(nameof(BarCode)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string barCode = string.Empty;

        [AutoGenerateColumn(TextWrap = true)]
        [JsonProperty]
        [Column(StringLength = 300)]
        [DisplayName("商品名称")]
        public string ProductName { get => productName; set { if (string.Equals(productName, value, StringComparison.Ordinal)) return; productName = value; OnPropertyChanged(nameof(ProductName)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string productName = string.Empty;



        [ExporterHeader(DisplayName = "名称II", IsIgnore = true)]
        [JsonProperty]
        [Column(StringLength = 300, IsIgnore = true)]
        [DisplayName("名称II")]
        public string ProductName2 { get => productName2 ?? this.ProductsA?.ProductName2 ?? ""; set { if (string.Equals(productName2, value, StringComparison.Ordinal)) return; productName2 = value; OnPropertyChanged(nameof(ProductName2)); } }
        /// <summary>
        /// Null here means "not overridden" and makes the getter fall back to ProductsA.
        /// </summary>
        private string productName2;





        [JsonProperty]
        [Column(StringLength = 300, IsIgnore = true)]
        [DisplayName("存放位置II")]
        public string OptionS1 { get => optionS1 ?? this.ProductsA?.OptionS1 ?? ""; set { if (string.Equals(optionS1, value, StringComparison.Ordinal)) return; optionS1 = value; OnPropertyChanged(nameof(OptionS1)); } }
        private string optionS1;

        [JsonProperty]
        [Column(StringLength = -1)]
        [DisplayName("颜色/备注")]
        public string Remark { get => remark; set { if (string.Equals(remark, value, StringComparison.Ordinal)) return; remark = value; OnPropertyChanged(nameof(Remark)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string remark = string.Empty;

        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [Column(StringLength = 300)]
        [DisplayName("商品一二级类别")]
        public string CategoryNodeName { get => categoryNodeName; set { if (string.Equals(categoryNodeName, value, StringComparison.Ordinal)) return; categoryNodeName = value; OnPropertyChanged(nameof(CategoryNodeName)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string categoryNodeName;

        [AutoGenerateColumn(Visible = false)]
        [ExporterHeader(DisplayName = "图片", IsIgnore = true)]
        [JsonProperty]
        [Column(StringLength = -1)]
        [DisplayName("图片")]
        public string Image { get => image; set { if (string.Equals(image, value, StringComparison.Ordinal)) return; image = value; OnPropertyChanged(nameof(Image)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string image = string.Empty;


        /// <summary>
        /// Shown first in grids and read-only in add and edit forms. The column is ignored because
        /// the value is always derived.
        /// </summary>
        [AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true, Order = 1)]
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("图片")]
        public string PhotoUrl
        {
            get
            {
                // Derived from UserCode alone. For example, UserCode "A12" gives
                // "Product/A12.jpg", and an empty UserCode gives "Product/.jpg".
                return $"Product/{UserCode}.jpg";
            }
            set
            {
                // The setter keeps nothing. It only raises a notification when the assigned text
                // differs, and the getter still returns the path built from UserCode.
                if (string.Equals(PhotoUrl, value, StringComparison.Ordinal)) return;
                OnPropertyChanged(nameof(PhotoUrl));
            }
        }




        //金额
        [AutoGenerateColumn(Align = Alignment.Right, FormatString = "N2", Visible = false)]
        [JsonProperty]
        [Column(DbType = "numeric(18,2)")]
        [DisplayName("金额")]
        public decimal? Amount { get => amount; set { if (Nullable.Equals(amount, value)) return; amount = value; OnPropertyChanged(nameof(Amount)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? amount;



        /// <summary>
        /// Exports use the "#,##0" format, so the export shows no decimal places even though the
        /// grid shows two.
        /// </summary>
        [AutoGenerateColumn(Align = Alignment.Right, FormatString = "N2")]
        [ExporterHeader(DisplayName = "单价", Format = "#,##0")]
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("单价")]
        public decimal? UnitPrice { get => unitPrice; set { if (Nullable.Equals(unitPrice, value)) return; unitPrice = value; OnPropertyChanged(nameof(UnitPrice)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? unitPrice;

        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("包")]
        public int QuantityII => (int)Quantity / ((QuantityPerUnit ?? 1) == 0 ? 1 : (QuantityPerUnit ?? 1));




        [AutoGenerateColumn(Align = Alignment.Right, FormatString = "N0")]
        [ExporterHeader(DisplayName = "数量", IsBold = true, Format = "#,##0")]
        [JsonProperty]
        [Column(DbType = "numeric(18,3)")]
        [DisplayName("数量")]
        public decimal Quantity { get => quantity; set { if (decimal.Equals(quantity, value)) return; quantity = value; OnPropertyChanged(nameof(QuantityII)); OnPropertyChanged(nameof(Quantity)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal quantity;


        [AutoGenerateColumn(Align = Alignment.Right, FormatString = "N0", Visible = false)]
        [ExporterHeader(DisplayName = "折扣", Format = "#,##0")]
        [JsonProperty]
        [Column(DbType = "numeric(18,3)")]
        [DisplayName("折扣")]
        public decimal Discount { get => discount; set { if (decimal.Equals(discount, value)) return; discount = value; OnPropertyChanged(nameof(Discount)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal discount;


        [AutoGenerateColumn(Visible = false, Align = Alignment.Right, FormatString = "N2")]
        [ExporterHeader(DisplayName = "折扣金额", Format = "#,##0")]
        [JsonProperty]
        [Column(DbType = "numeric(18,3)")]
        [DisplayName("折扣金额")]
        public decimal DiscountAmount { get => discountAmount; set { if (decimal.Equals(discountAmount, value)) return; discountAmount = value; OnPropertyChanged(nameof(DiscountAmount)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal discountAmount;




        [AutoGenerateColumn(Visible = false, Align = Alignment.Right, FormatString = "N2")]
        [JsonProperty]
        [DisplayName("税%")]
        public float? Tax { get => tax; set { if (Nullable.Equals(tax, value)) return; tax = value; OnPropertyChanged(nameof(Tax)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float? tax = 0.21f;



        [AutoGenerateColumn(Align = Alignment.Right, FormatString = "N2")]
        [ExporterHeader(DisplayName = "小计", Format = "#,##0")]
        [JsonProperty]
        [Column(DbType = "numeric(18,3)")]
        [DisplayName("小计")]
        public decimal Total { get => total; set { if (decimal.Equals(total, value)) return; total = value; OnPropertyChanged(nameof(Total)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal total;


        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(DisplayName = "PIC", IsIgnore = true)]
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string PIC { get => pic; set { if (string.Equals(pic, value, StringComparison.Ordinal)) return; SetProperty(ref pic, value); OnPropertyChanged(nameof(PIC)); } }
        private string pic;


        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(DisplayName = "Synced", IsIgnore = true)]
        [JsonProperty]
        [Column(IsIgnore = true)]
        public bool Synced { get => synced; set { if (synced == value) return; synced = value; OnPropertyChanged(nameof(Synced)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool synced;



        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(DisplayName = "ProductsA", IsIgnore = true)]
        [Navigate("ProductID")]
        public virtual ProductsDtoName2 ProductsA { get => productsA; set { if (Equals(productsA, value)) return; productsA = value; OnPropertyChanged(nameof(ProductName2)); OnPropertyChanged(nameof(OptionS1)); OnPropertyChanged(nameof(ProductsA)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ProductsDtoName2 productsA;


        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(DisplayName = "SellerID", IsIgnore = true)]
        [JsonProperty]
        public int? SellerID { get => sellerID; set { if (Nullable.Equals(sellerID, value)) return; sellerID = value; OnPropertyChanged(nameof(SellerID)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? sellerID;



        [JsonProperty]
        [Column(DbType = "INT NULL DEFAULT 1")]
        [DisplayName("件/包")]
        public int? QuantityPerUnit
        {
            // A stored 0 is reported as 1, so callers reading the property never see 0.
            get => quantityPerUnit == 0 ? 1 : quantityPerUnit;
            set
            {
                // The check compares against the raw field, not the getter. So assigning 1 when
                // the field holds 0 is not skipped.
                if (Nullable.Equals(quantityPerUnit, value)) return;
                // A null is stored as 1, so setting null and then reading gives 1, while setting 0
                // stores 0 that reads back as 1.
                SetProperty(ref quantityPerUnit, value ?? 1);
                // QuantityII divides by this value, so its notification must follow every change.
                OnPropertyChanged(nameof(QuantityII));
                OnPropertyChanged(nameof(QuantityPerUnit));

            }
        }

        private int? quantityPerUnit = 1;


        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        [Navigate(nameof(MiniOrderId))]
        public virtual MiniOrders miniOrders { get => miniOrder; set { if (Equals(miniOrder, value)) return; miniOrder = value; OnPropertyChanged(nameof(miniOrders)); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MiniOrders miniOrder;


    }
}
