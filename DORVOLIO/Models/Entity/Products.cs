using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 商品
    /// </summary>
    /// <summary>
    /// OptIn serialization means only members marked JsonProperty are written to JSON, so
    /// CategoryID and the Suppliers, OrderDetailss and PurchaseDetailss navigations never appear in
    /// it. The two unique indexes make a second product with a BarCode or UserCode already in the
    /// table fail on insert.
    /// </summary>
    [Index("uk_BarCode", nameof(BarCode), true)]
    [Index("uk_UserCode", nameof(UserCode), true)]
    [JsonObject(MemberSerialization.OptIn)]
    public class Products : DataTableBase
    {
        /// <summary>
        /// ProductID
        /// </summary>
        /// <summary>
        /// Database identity column; the value is assigned on insert, so a value set before
        /// inserting is not the one that gets stored.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ProductID { get; set; }

        /// <summary>
        /// 条码
        /// </summary>

        [Required(ErrorMessage = "{0}不能为空"), JsonProperty]
        [Column(StringLength = 128), DisplayName("条码")]
        public string BarCode { get; set; }

        /// <summary>
        /// 编号
        /// </summary>

        [Required(ErrorMessage = "{0}不能为空"), JsonProperty]
        [Column(StringLength = 128), DisplayName("编号")]
        public string UserCode { get; set; }

        /// <summary>
        /// 商品分类
        /// </summary>
        public int? CategoryID { get; set; } = 1;

        /// <summary>
        /// 商品名称
        /// </summary>

        /// <summary>
        /// The Required check only runs where data-annotation validation is invoked; the column
        /// itself has no length limit set here.
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空"), JsonProperty]
        [DisplayName("商品名称")]
        public string ProductName { get; set; }

        /// <summary>
        /// 外文名
        /// </summary>
        /// <summary>
        /// ProductName2 to ProductName5 are optional, carry no validation and have no length set.
        /// </summary>
        [JsonProperty]
        public string ProductName2 { get; set; }

        /// <summary>
        /// 编辑日期
        /// </summary>
        [JsonProperty]
        [DisplayName("编辑日期")]
        public string ProductName3 { get; set; } = DateTime.Now.ToString("yyyy-MM-dd");

        /// <summary>
        /// 保质期
        /// </summary>
        [JsonProperty]
        [DisplayName("保质期")]
        public string ProductName4 { get; set; }

        /// <summary>
        /// ProductName5
        /// </summary>
        [JsonProperty]
        public string ProductName5 { get; set; }

        /// <summary>
        /// 进货价格
        /// </summary>
        /// <summary>
        /// Purchase price is nullable, unlike UnitPrice, so a missing cost stays null instead of
        /// reading as 0.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? PricePurchase { get; set; }

        /// <summary>
        /// 零售价格
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal UnitPrice { get; set; }

        /// <summary>
        /// UnitPrice2
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? UnitPrice2 { get; set; }

        /// <summary>
        /// UnitPrice3
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? UnitPrice3 { get; set; }

        /// <summary>
        /// UnitPrice4
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? UnitPrice4 { get; set; }

        /// <summary>
        /// UnitPrice5
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? UnitPrice5 { get; set; }

        /// <summary>
        /// UnitPrice6
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? UnitPrice6 { get; set; }

        /// <summary>
        /// UnitPrice7
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? UnitPrice7 { get; set; }

        /// <summary>
        /// UnitPrice8
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? UnitPrice8 { get; set; }

        /// <summary>
        /// UnitPriceAVG
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? UnitPriceAVG { get; set; }

        /// <summary>
        /// UnitPriceLast
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? UnitPriceLast { get; set; }

        /// <summary>
        /// 供应商ID(采购)
        /// </summary>
        [JsonProperty]
        public int? SupplierID
        {
            // Getter and setter share the backing field declared further down, which starts at 1,
            // so a new product points at supplier 1 until a caller sets another value.
            get
            {
                return _SupplierID;
            }
            // Changing the ID clears the loaded Suppliers navigation so a stale supplier name is
            // not shown against the new ID; assigning the same value returns early and keeps it.
            set
            {
                if (_SupplierID == value)
                    return;
                _SupplierID = value;
                // Only the name-only navigation is reset here; SuppliersFull keeps whatever was
                // loaded for the previous ID.
                this.Suppliers = null;
            }
        }

        /// <summary>
        /// 库存数量
        /// </summary>
        [JsonProperty]
        public double? UnitsInStock
        {
            // Null is stored as given but read back as 0, so this getter never returns null even
            // though the type is nullable; serialization also writes 0.
            get
            {
                return _UnitsInStock ?? 0;
            }
            set
            {
                _UnitsInStock = value;
            }
        }

        /// <summary>
        /// UnitsOnOrder
        /// </summary>
        [JsonProperty]
        public double? UnitsOnOrder
        {
            // Same rule as UnitsInStock: a stored null reads as 0.
            get
            {
                return _UnitsOnOrder ?? 0;
            }
            set
            {
                _UnitsOnOrder = value;
            }
        }

        /// <summary>
        /// 税率
        /// </summary>
        [JsonProperty]
        public float? Tax
        {
            // A stored null reads as 0, not as the 0.21 set on the backing field at construction;
            // the 0.21 applies only to an object that was never assigned.
            get
            {
                return _Tax ?? 0;
            }
            set
            {
                _Tax = value;
            }
        }

        /// <summary>
        /// 最低警报
        /// </summary>
        [JsonProperty]
        public double? UnitsOnPurchase { get => _UnitsOnPurchase ?? 0; set => _UnitsOnPurchase = value; }

        /// <summary>
        /// 停产
        /// </summary>
        /// <summary>
        /// New products default to not discontinued.
        /// </summary>
        [JsonProperty]
        public bool? Discontinued { get; set; } = false;

        /// <summary>
        /// 折扣
        /// </summary>
        [JsonProperty]
        [Range(typeof(int), "0", "100", ErrorMessage = "折扣范围 (0-100).")]
        public int? Discount
        {
            // A stored null reads as 0. The Range attribute checks this getter value, so null
            // passes validation as 0, while 150 fails it.
            get
            {
                return _Discount ?? 0;
            }
            set
            {
                _Discount = value;
            }
        }

        /// <summary>
        /// 开始日期
        /// </summary>
        /// <summary>
        /// Nullable start and end of a date range; nothing here checks that the start comes before
        /// the end.
        /// </summary>
        [JsonProperty]    
        public DateTime? DtoStartDate { get; set; }

        /// <summary>
        /// 截止日期
        /// </summary>
        /// <summary>
        /// Property name kept exactly as spelled, since it also serves as the JSON key.
        /// </summary>
        [JsonProperty]    
        public DateTime? DtoExipDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Remark { get; set; }

        /// <summary>
        /// 库存警报
        /// </summary>
        /// <summary>
        /// Nullable with no default, unlike the stock counters around it, which start at 0.
        /// </summary>
        [JsonProperty]
        [DisplayName("库存警报")]
        public double? ReorderLevel { get; set; }

        /// <summary>
        /// 存放位置
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 100)]
        [DisplayName("存放位置")]
        public string StorageLocation { get; set; }

        /// <summary>
        /// timestamp
        /// </summary>    
        /// <summary>
        /// Plain string of up to 128 characters, not a database row version, so it is not used for
        /// concurrency checks.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        public string timestamp { get; set; }

        /// <summary>
        /// Picture
        /// </summary>    
        /// <summary>
        /// StringLength -1 maps to an unlimited-length text column.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Picture { get; set; }
        /// <summary>
        /// Ignored by the database mapping, so this value exists only in memory and in JSON and is
        /// lost on a save and reload.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string ibnumber { get; set; } = null;
        /// <summary>
        /// 自定义字段
        /// </summary>     
        /// <summary>
        /// Both JSON text fields are capped at 3000 characters; longer content will not fit the
        /// column.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 3000)]
        public string fjson { get; set; }

        /// <summary>
        /// 自定义字段
        /// </summary>     
        /// <summary>
        /// Same 3000-character cap as fjson.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 3000)]
        public string fjson2 { get; set; }

        /// <summary>
        /// 隐藏
        /// </summary>    
        [JsonProperty]
        public bool? hide { get; set; }

        /// <summary>
        /// 包装
        /// </summary>    
        [JsonProperty]
        public string Leng2ProductName { get; set; }

        /// <summary>
        /// 产地标签
        /// </summary>    
        [JsonProperty]
        [DisplayName("产地标签")]
        public string Leng3ProductName { get; set; }

        /// <summary>
        /// 品质标签
        /// </summary>   
        [JsonProperty]
        [DisplayName("品质标签")]
        public string Leng4ProductName { get; set; }

        /// <summary>
        /// 重量标签
        /// </summary>   
        [JsonProperty]
        [DisplayName("重量标签")]
        public string Leng5ProductName { get; set; }

        /// <summary>
        /// 备注2
        /// </summary>  
        [JsonProperty]
        [Column(StringLength = 500)]
        [DisplayName("备注2")]
        public string Leng2Remark { get; set; }

        /// <summary>
        /// 内部备注
        /// </summary>  
        [JsonProperty]
        [Column(StringLength = 500)]
        [DisplayName("内部备注")]
        public string Leng3Remark { get; set; }

        /// <summary>
        /// 简讯
        /// </summary>  
        [JsonProperty]
        [Column(StringLength = 500)]
        public string Leng4Remark { get; set; }

        /// <summary>
        /// 活动
        /// </summary>  
        [JsonProperty]
        [Column(StringLength = 500)]
        [DisplayName("活动")]
        public string Leng5Remark { get; set; }


        /// <summary>
        /// BigProductID
        /// </summary>  
        /// <summary>
        /// String reference of up to 128 characters; there is no navigation attribute on it in this
        /// class.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        public string BigProductID { get; set; }

        /// <summary>
        /// 型号(逗号分隔)
        /// </summary> 
        /// <summary>
        /// Free text of up to 300 characters; no structure is enforced.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 300)]
        public string colorsize { get; set; }

        /// <summary>
        /// 出厂价
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? PriceFactory { get; set; }

        /// <summary>
        /// 运输费
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? PriceTransport { get; set; }



        /// <summary>
        /// 合计数量
        /// </summary>
        [JsonProperty]
        public double? QuantityTotal { get; set; }

        /// <summary>
        /// MaxBultos2nd
        /// </summary>
        [JsonProperty]
        public double? MaxBultos2nd { get; set; }

        /// <summary>
        /// Option1
        /// </summary>
        [JsonProperty]
        [Column(DbType = "int null default 0")]
        public int? Option1 { get => _Option1 ?? 0; set => _Option1 = value; }

        /// <summary>
        /// UnboxLevel
        /// </summary>
        [JsonProperty]
        public int? UnboxLevel { get; set; }

        /// <summary>
        /// image
        /// </summary>
        /// <summary>
        /// Raw bytes; Newtonsoft.Json writes a byte array as a base64 string, which makes JSON
        /// payloads larger.
        /// </summary>
        [JsonProperty]
        public byte[] Image { get; set; }

        /// <summary>
        /// A Guid mapped with a string length; FreeSql decides how the column type is built from
        /// the pair.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 450)]
        public Guid? UUID { get; set; }

        /// <summary>
        /// Has no Navigate attribute, so no seller object is loaded through it.
        /// </summary>
        [JsonProperty]
        public int? SellerID { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        public string Color { get; set; }

        /// <summary>
        /// 二维码个数
        /// </summary>
        [JsonProperty]
        public int? limit { get; set; }

        /// <summary>
        /// 每个二维码数量
        /// </summary>
        [JsonProperty]
        public int? limitQty { get; set; }


        /// <summary>
        /// 母商品编码
        /// </summary>  
        /// <summary>
        /// String reference of up to 128 characters, with no navigation defined for it here.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        public string Parent { get; set; }

        /// <summary>
        /// 套餐活动
        /// </summary> 
        [JsonProperty]
        [Navigate(nameof(PromotionProducts.ProductID))]
        public virtual List<PromotionProducts> promotionProducts { get; set; }

        /// <summary>
        /// 商品图片
        /// </summary> 
        /// <summary>
        /// One-to-many collection loaded by matching ProductID; it is serialized, so loading it
        /// enlarges the JSON.
        /// </summary>
        [JsonProperty]
        [Navigate(nameof(ProductsPics.ProductID))]
        public virtual List<ProductsPics> pics { get; set; }

        /// <summary>
        /// 商品型号
        /// </summary> 
        /// <summary>
        /// Collection loaded by ProductID and included in JSON.
        /// </summary>
        [JsonProperty]
        [Navigate(nameof(SpecList.ProductID))]
        public virtual List<SpecList> specList { get; set; }

        /// <summary>
        /// DB封箱
        /// </summary> 
        [JsonProperty]
        public int? Option2 { get; set; }

        /// <summary>
        /// 小箱数
        /// </summary> 
        [JsonProperty]
        public int? Option3 { get; set; }

        /// <summary>
        /// 倍数
        /// </summary> 
        [JsonProperty]
        public int? Option4 { get; set; }

        /// <summary>
        /// 商品分类2
        /// </summary> 
        [JsonProperty]
        public int? Option5 { get; set; }

        /// <summary>
        /// 是否普通
        /// </summary> 
        [JsonProperty]
        public int? Option6 { get; set; }

        /// <summary>
        /// 是否特惠
        /// </summary> 
        [JsonProperty]
        public int? Option7 { get; set; }

        /// <summary>
        /// 是否调味商品
        /// </summary> 
        [JsonProperty]
        public int? Option8 { get; set; }

        /// <summary>
        /// APP多规格(逗号分隔)
        /// </summary> 
        [JsonProperty,DisplayName("APP多规格(逗号分隔)")]
        public string OptionS1 { get; set; }

        /// <summary>
        /// 排序
        /// </summary> 
        [JsonProperty,DisplayName("排序")]
        public string OptionS2 { get; set; }

        /// <summary>
        /// 零售价格
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? UnitPriceTaxExcluded { get => unitPriceTaxExcluded ?? 0; set => unitPriceTaxExcluded = value; }

        /// <summary>
        /// Backing field for UnitPriceTaxExcluded; the getter turns a stored null into 0.
        /// </summary>
        private decimal? unitPriceTaxExcluded;

        /// <summary>
        /// Both supplier navigations use the same SupplierID key, loaded as either the full record
        /// or a name-only view; neither is serialized because they lack JsonProperty.
        /// </summary>
        [Navigate(nameof(SupplierID))]
        public virtual Suppliers SuppliersFull { get; set; }
        /// <summary>
        /// Navigation keyed on SupplierID; the SupplierID setter clears it whenever the id changes.
        /// </summary>
        [Navigate(nameof(SupplierID))]
        public virtual SuppliersNameOnly Suppliers { get; set; }

        /// <summary>
        /// Follows CategoryID, which defaults to 1 on a new product.
        /// </summary>
        [Navigate(nameof(CategoryID))]
        public virtual CategoriesNameOnly Categories { get; set; }

        /// <summary>
        /// Not serialized: the class is opt-in and this list has no JsonProperty, so order history
        /// never appears in product JSON.
        /// </summary>
        [Navigate(nameof(ProductID))]
        public virtual List<OrderDetails> OrderDetailss { get; set; }

        /// <summary>
        /// Purchase lines are also kept out of JSON under OptIn.
        /// </summary>
        [Navigate(nameof(ProductID))]
        public virtual List<PurchaseDetails> PurchaseDetailss { get; set; }

        /// <summary>
        /// Serialized, unlike the order and purchase lists, so extra barcodes travel with the
        /// product.
        /// </summary>
        [JsonProperty]
        [Navigate(nameof(ProductMultiBarcode.ProductID))]
        public virtual List<ProductMultiBarcode> Barcodes { get; set; }

        /// <summary>
        /// These starting values apply only to new instances; once null is assigned, the getters
        /// above return 0 instead of these defaults.
        /// </summary>
        private int? _SupplierID = 1;
        private double? _UnitsInStock = 0;
        private double? _UnitsOnOrder = 0;
        /// <summary>
        /// Default tax rate as a fraction: 0.21 means 21%, so a net 100 carries 21 tax.
        /// </summary>
        private float? _Tax = 0.21f;
        private double? _UnitsOnPurchase = 0;
        private int? _Discount = 0;
        /// <summary>
        /// Matches the column default of 0 declared on Option1, so a new row gets 0 from both the
        /// object and the database.
        /// </summary>
        private int? _Option1 = 0;

        /// <summary>
        /// 活动状态
        /// </summary> 
        /// <summary>
        /// Defaults to 0 on new instances.
        /// </summary>
        [JsonProperty]
        [DisplayName("状态")]
        public int? MarketingNO { get; set; } = 0;

        /// <summary>
        /// 每包
        /// </summary> 
        [JsonProperty]
        public int QuantityPerUnit { get; set; } = 1;

        /// <summary>
        /// 每大包
        /// </summary> 
        [JsonProperty]
        public int QuantityPerUnit2nd { get; set; } = 1;

        /// <summary>
        /// 高
        /// </summary>
        /// <summary>
        /// height, width, length and weight default to 0, not null; no unit is set in this class.
        /// </summary>
        [JsonProperty]
        public double? height { get; set; } = 0;

        /// <summary>
        /// 宽
        /// </summary>
        [JsonProperty]
        public double? width { get; set; } = 0;

        /// <summary>
        /// 长
        /// </summary>
        [JsonProperty]
        public double? length { get; set; } = 0;

        /// <summary>
        /// 重量(kg)
        /// </summary>
        [JsonProperty]
        public double? weight { get; set; } = 0;

        /// <summary>
        /// 浏览量
        /// </summary>
        [JsonProperty]
        public int? Views { get; set; } = 0;

        /// <summary>
        /// 步长
        /// </summary>
        [JsonProperty]
        public float? Step { get; set; } = 1;
    }
}
