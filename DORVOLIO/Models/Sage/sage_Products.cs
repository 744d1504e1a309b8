using DORVOLIO.API;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace DORVOLIO.Models.Sage
{
    /// <summary>
    /// With opt-in serialization, only members that carry JsonProperty are written or read. A
    /// property added without that attribute therefore drops out of JSON, while the Table attribute
    /// can still map it to ds_ProductsAll.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "ds_ProductsAll")]
    public class sage_Products : DORVOLIO.Models.Dto.DataTableBase
    {
        /// <summary>
        /// Holds one constant per property, each string equal to its property's own name, and every
        /// setter passes its constant to OnPropertyChanged. The value must stay identical to the
        /// property name, including case, or notifications carry a name that matches no property.
        /// </summary>
        public class ci
        {
            /// <summary>
            /// The constants are listed alphabetically, not in property order. Their order has no
            /// effect; only the string values matter.
            /// </summary>
            public const string AddInfo = "AddInfo";
            public const string BaleVolume = "BaleVolume";
            public const string BarCode = "BarCode";
            public const string CategoryDescription = "CategoryDescription";
            public const string CategoryID = "CategoryID";
            public const string CategoryName = "CategoryName";
            public const string CategoryName2 = "CategoryName2";
            public const string CompanyName = "CompanyName";
            public const string Discount = "Discount";
            public const string ImagePath = "ImagePath";
            public const string MarketingNO = "MarketingNO";
            public const string PackUnit = "PackUnit";
            public const string Picture = "Picture";
            public const string PricePurchase = "PricePurchase";
            public const string ProductName = "ProductName";
            public const string ProductName2 = "ProductName2";
            public const string ProductName3 = "ProductName3";
            public const string QuantityPerUnit = "QuantityPerUnit";
            public const string QuantityPerUnit2nd = "QuantityPerUnit2nd";
            public const string Remark = "Remark";
            public const string StorageLocation = "StorageLocation";
            /// <summary>
            /// Names the only nullable property, so its setter uses Nullable.Equals instead of an
            /// ordinal or decimal comparison.
            /// </summary>
            public const string SupplierID = "SupplierID";
            public const string Tax = "Tax";
            /// <summary>
            /// Lowercase like its property. A Pascal-cased value here would no longer match the
            /// property it is raised for.
            /// </summary>
            public const string timestamp = "timestamp";
            public const string UnitPrice = "UnitPrice";
            public const string UnitPrice2 = "UnitPrice2";
            public const string UnitPrice3 = "UnitPrice3";
            public const string UnitPrice4 = "UnitPrice4";
            public const string UnitPrice5 = "UnitPrice5";
            public const string UnitPrice6 = "UnitPrice6";
            public const string UnitPrice7 = "UnitPrice7";
            public const string UnitPrice8 = "UnitPrice8";
            public const string UnitsInStock = "UnitsInStock";
            public const string UserCode = "UserCode";
        }
        /// <summary>
        /// 父类别 
        /// </summary>
        [JsonProperty, Column(DbType = "nvarchar")]
        [DisplayName("顶级分类")]
        public string CategoryName2 { get => _categoryName2; set { if (string.Equals(_categoryName2, value, StringComparison.Ordinal)) return; _categoryName2 = value; OnPropertyChanged(ci.CategoryName2); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _categoryName2 = string.Empty;

        /// <summary>
        /// 类别
        /// </summary>
        [JsonProperty, Column(DbType = "nvarchar")]
        [DisplayName("类别")]
        public string CategoryName { get => _categoryName; set { if (string.Equals(_categoryName, value, StringComparison.Ordinal)) return; _categoryName = value; OnPropertyChanged(ci.CategoryName); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _categoryName = string.Empty;

        /// <summary>
        /// 条码
        /// </summary>
        [JsonProperty, Column(DbType = "nvarchar")]
        [DisplayName("条码")]
        public string BarCode { get => _barCode; set { if (string.Equals(_barCode, value, StringComparison.Ordinal)) return; _barCode = value; OnPropertyChanged(ci.BarCode); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _barCode = string.Empty;


        /// <summary>
        /// 货品编号
        /// </summary>
        [JsonProperty, Column(DbType = "nvarchar")]
        [DisplayName("编号")]
        public string UserCode { get => _userCode; set { if (string.Equals(_userCode, value, StringComparison.Ordinal)) return; _userCode = value; OnPropertyChanged(ci.UserCode); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _userCode = string.Empty;


        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty, Column(DbType = "nvarchar")]
        [DisplayName("商品")]
        [BootstrapBlazor.Components.AutoGenerateColumn(TextEllipsis = true)]
        public string ProductName { get => _productName; set { if (string.Equals(_productName, value, StringComparison.Ordinal)) return; _productName = value; OnPropertyChanged(ci.ProductName); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _productName = string.Empty;

      
        /// <summary>
        /// 名称2
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "nvarchar")]
        [DisplayName("名称2")]
        public string ProductName2 { get => _productName2; set { if (string.Equals(_productName2, value, StringComparison.Ordinal)) return; _productName2 = value; OnPropertyChanged(ci.ProductName2); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _productName2 = string.Empty;

     
        /// <summary>
        /// 价格
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(FormatString="N2",Align = BootstrapBlazor.Components.Alignment.Right)]
        [JsonProperty, Column(DbType = "numeric")]
        [DisplayName("价格")]
        public decimal UnitPrice { get => _unitPrice; set { if (decimal.Equals(_unitPrice, value)) return; _unitPrice = value; OnPropertyChanged(ci.UnitPrice); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _unitPrice;


        /// <summary>
        /// 包装数量
        /// </summary>
        [JsonProperty]
        [DisplayName("包装")]
        public int QuantityPerUnit { get => _quantityPerUnit; set { if (_quantityPerUnit == value) return; _quantityPerUnit = value; OnPropertyChanged(ci.QuantityPerUnit); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _quantityPerUnit;

        /// <summary>
        /// 包装2
        /// </summary>
        [JsonProperty]
        [DisplayName("包装2")]
        public int QuantityPerUnit2nd { get => _quantityPerUnit2nd; set { if (_quantityPerUnit2nd == value) return; _quantityPerUnit2nd = value; OnPropertyChanged(ci.QuantityPerUnit2nd); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _quantityPerUnit2nd;

        /// <summary>
        /// 库存
        /// </summary>
        [JsonProperty]
        [DisplayName("库存")]
        public int UnitsInStock { get => _unitsInStock; set { if (_unitsInStock == value) return; _unitsInStock = value; OnPropertyChanged(ci.UnitsInStock); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _unitsInStock;


        /// <summary>
        /// 折扣
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "numeric")]
        [DisplayName("折扣")]
        public decimal Discount { get => _discount; set { if (decimal.Equals(_discount, value)) return; _discount = value; OnPropertyChanged(ci.Discount); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _discount;

        /// <summary>
        /// 税率%
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "numeric")]
        [DisplayName("税率%")]
        public decimal Tax { get => _tax; set { if (decimal.Equals(_tax, value)) return; _tax = value; OnPropertyChanged(ci.Tax); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _tax;
      
      
        /// <summary>
        /// 类别ID
        /// </summary>
        [JsonProperty, Column(DbType = "nvarchar")]
        [DisplayName("类别ID")]
        public string CategoryID { get => _categoryID; set { if (string.Equals(_categoryID, value, StringComparison.Ordinal)) return; _categoryID = value; OnPropertyChanged(ci.CategoryID); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _categoryID = string.Empty;

      
        /// <summary>
        /// 备注
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible =false)]
        [JsonProperty, Column(DbType = "nvarchar")]
        [DisplayName("备注")]
        public string Remark { get => _remark; set { if (string.Equals(_remark, value, StringComparison.Ordinal)) return; _remark = value; OnPropertyChanged(ci.Remark); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _remark = string.Empty;
      

        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "nvarchar")]
        public string AddInfo { get => _addInfo; set { if (string.Equals(_addInfo, value, StringComparison.Ordinal)) return; _addInfo = value; OnPropertyChanged(ci.AddInfo); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _addInfo = string.Empty;

        /// <summary>
        /// decimal.Equals compares numeric value, not scale. With 1.0 stored, assigning 1.00
        /// returns early and the stored value keeps its single decimal place. Assigning 1.01 is
        /// stored and notified.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "numeric")]
        public decimal BaleVolume { get => _baleVolume; set { if (decimal.Equals(_baleVolume, value)) return; _baleVolume = value; OnPropertyChanged(ci.BaleVolume); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _baleVolume;

        /// <summary>
        /// Like every string property here, the first read returns string.Empty rather than null.
        /// Once null is assigned, the getter returns null until a string is written.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "nvarchar")]
        public string CategoryDescription { get => _categoryDescription; set { if (string.Equals(_categoryDescription, value, StringComparison.Ordinal)) return; _categoryDescription = value; OnPropertyChanged(ci.CategoryDescription); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _categoryDescription = string.Empty;

        /// <summary>
        /// Compared ordinally, so trailing spaces or different casing make a different value.
        /// Nothing trims or normalizes the text before it is stored.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "nvarchar")]
        public string CompanyName { get => _companyName; set { if (string.Equals(_companyName, value, StringComparison.Ordinal)) return; _companyName = value; OnPropertyChanged(ci.CompanyName); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _companyName = string.Empty;

        /// <summary>
        /// Kept as plain text; the setter does not check that the path exists or is well formed.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "nvarchar")]
        public string ImagePath { get => _imagePath; set { if (string.Equals(_imagePath, value, StringComparison.Ordinal)) return; _imagePath = value; OnPropertyChanged(ci.ImagePath); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _imagePath = string.Empty;

        /// <summary>
        /// The only column declared varchar instead of nvarchar, so this value is stored
        /// non-Unicode while the other text columns are Unicode.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "varchar")]
        public string MarketingNO { get => _marketingNO; set { if (string.Equals(_marketingNO, value, StringComparison.Ordinal)) return; _marketingNO = value; OnPropertyChanged(ci.MarketingNO); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _marketingNO = string.Empty;

        /// <summary>
        /// Free text alongside the numeric QuantityPerUnit and QuantityPerUnit2nd; nothing in this
        /// class links the unit text to those counts.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "nvarchar")]
        public string PackUnit { get => _packUnit; set { if (string.Equals(_packUnit, value, StringComparison.Ordinal)) return; _packUnit = value; OnPropertyChanged(ci.PackUnit); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _packUnit = string.Empty;

        /// <summary>
        /// Separate from ImagePath, with its own backing field and notification, so setting one
        /// never changes the other.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "nvarchar")]
        public string Picture { get => _picture; set { if (string.Equals(_picture, value, StringComparison.Ordinal)) return; _picture = value; OnPropertyChanged(ci.Picture); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _picture = string.Empty;

        /// <summary>
        /// Mapped as numeric like the sale prices. Nothing here relates it to UnitPrice, rejects a
        /// purchase price above it, or refuses a negative value.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "numeric")]
        public decimal PricePurchase { get => _pricePurchase; set { if (decimal.Equals(_pricePurchase, value)) return; _pricePurchase = value; OnPropertyChanged(ci.PricePurchase); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _pricePurchase;

        /// <summary>
        /// Third name variant, hidden like ProductName2, while ProductName stays visible with
        /// ellipsis-truncated text.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "nvarchar")]
        public string ProductName3 { get => _productName3; set { if (string.Equals(_productName3, value, StringComparison.Ordinal)) return; _productName3 = value; OnPropertyChanged(ci.ProductName3); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _productName3 = string.Empty;

        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "nvarchar")]
        public string StorageLocation { get => _storageLocation; set { if (string.Equals(_storageLocation, value, StringComparison.Ordinal)) return; _storageLocation = value; OnPropertyChanged(ci.StorageLocation); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _storageLocation = string.Empty;

        /// <summary>
        /// Has no Column attribute, so its database type is left to FreeSql's default mapping for
        /// int?. Nullable.Equals treats null and null as equal but null and 0 as different.
        /// Clearing a supplier id of 0 to null therefore raises a notification.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        public int? SupplierID { get => _supplierID; set { if (Nullable.Equals(_supplierID, value)) return; _supplierID = value; OnPropertyChanged(ci.SupplierID); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int? _supplierID;

        /// <summary>
        /// 时间戳
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "nvarchar")]
        public string timestamp { get => _timestamp; set { if (string.Equals(_timestamp, value, StringComparison.Ordinal)) return; _timestamp = value; OnPropertyChanged(ci.timestamp); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _timestamp = string.Empty;

        /// <summary>
        /// UnitPrice2 to UnitPrice8 repeat UnitPrice's numeric mapping but are hidden and have
        /// neither a display name nor the N2 right-aligned format. Making one visible does not by
        /// itself give it that format.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "numeric")]
        public decimal UnitPrice2 { get => _unitPrice2; set { if (decimal.Equals(_unitPrice2, value)) return; _unitPrice2 = value; OnPropertyChanged(ci.UnitPrice2); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _unitPrice2;

        /// <summary>
        /// Each price tier has its own backing field and constant; setting one tier never copies
        /// into another.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "numeric")]
        public decimal UnitPrice3 { get => _unitPrice3; set { if (decimal.Equals(_unitPrice3, value)) return; _unitPrice3 = value; OnPropertyChanged(ci.UnitPrice3); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _unitPrice3;

        /// <summary>
        /// Zero is the initial value, so assigning 0 to an untouched row returns early without
        /// notifying.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "numeric")]
        public decimal UnitPrice4 { get => _unitPrice4; set { if (decimal.Equals(_unitPrice4, value)) return; _unitPrice4 = value; OnPropertyChanged(ci.UnitPrice4); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _unitPrice4;

        /// <summary>
        /// Negative and very large decimals pass the setter unchanged. Any range the numeric column
        /// imposes applies only when FreeSql writes the row.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "numeric")]
        public decimal UnitPrice5 { get => _unitPrice5; set { if (decimal.Equals(_unitPrice5, value)) return; _unitPrice5 = value; OnPropertyChanged(ci.UnitPrice5); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _unitPrice5;

        /// <summary>
        /// Only the setter raises the notification, so assigning the backing field directly would
        /// change the value without calling OnPropertyChanged.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "numeric")]
        public decimal UnitPrice6 { get => _unitPrice6; set { if (decimal.Equals(_unitPrice6, value)) return; _unitPrice6 = value; OnPropertyChanged(ci.UnitPrice6); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _unitPrice6;

        /// <summary>
        /// Serialized through JsonProperty even though the grid hides it, so JSON output includes
        /// all price tiers.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "numeric")]
        public decimal UnitPrice7 { get => _unitPrice7; set { if (decimal.Equals(_unitPrice7, value)) return; _unitPrice7 = value; OnPropertyChanged(ci.UnitPrice7); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _unitPrice7;

        /// <summary>
        /// Last tier. The setters keep no ordering between tiers, so UnitPrice8 may be larger or
        /// smaller than UnitPrice.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(DbType = "numeric")]
        public decimal UnitPrice8 { get => _unitPrice8; set { if (decimal.Equals(_unitPrice8, value)) return; _unitPrice8 = value; OnPropertyChanged(ci.UnitPrice8); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _unitPrice8;

    }
}
