/*
 * Defines the product entity that FreeSql maps to a table and Newtonsoft serializes, plus a
 * smaller product class whose table structure is not synced. Under the opt-in JSON mode, only
 * members marked with JsonProperty go into JSON. Some mapped columns, such as CategoryID, and the
 * Suppliers, OrderDetailss and PurchaseDetailss navigations are therefore left out of JSON. The
 * SupplierID setter and the Suppliers navigation share state: changing the id clears the loaded
 * supplier object so the two cannot disagree.
 */
using System;
using System.Collections.Generic;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using MiniProgramApi.Model;
using Newtonsoft.Json.Linq;

namespace DORVOLIO.Models.Entity {
    /// <summary>
    /// Opt-in means any new property must carry JsonProperty to appear in JSON. The two Index
    /// attributes declare unique indexes, so no two rows may share a UserCode or a BarCode.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Index("uk_UserCode", nameof(UserCode), true)]
    [Index("uk_BarCode", nameof(BarCode), true)]
    public class Products {
        /// <summary>
        /// 比较号
        /// </summary>
        [JsonProperty, Column(IsIgnore = true)]
        public string ibnumber { get; set; }

        /// <summary>
        /// The database assigns this identity value on insert, so it stays 0 on a new instance
        /// until it is saved.
        /// </summary>
        [JsonProperty, Column(IsIdentity = true)]
        public int ProductID { get; set; }

        /// <summary>
        /// 条码
        /// </summary>
        [JsonProperty, Column(StringLength = 128), Required(ErrorMessage = "条码不能为空")]
        public string BarCode { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        [Required(ErrorMessage = "编号不能为空")]
        public string UserCode { get; set; }

        /// <summary>
        /// Required is a DataAnnotations rule and takes effect only where model validation runs;
        /// FreeSql does not check it on insert.
        /// </summary>
        [JsonProperty, Required(ErrorMessage = "商品名称不能为空")]
        public string ProductName { get; set; }

        /// <summary>
        /// These alternate names have no StringLength, so FreeSql's default string column size
        /// applies.
        /// </summary>
        [JsonProperty]
        public string ProductName2 { get; set; }
        [JsonProperty]
        public string ProductName3 { get; set; }
        [JsonProperty]
        public string ProductName4 { get; set; }
        [JsonProperty]
        public string ProductName5 { get; set; }


        /// <summary>
        /// decimal(19,5) keeps five fractional digits and at most 14 digits before the point, for
        /// example 12345.67891.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public Decimal? PricePurchase { get; set; }

        /// <summary>
        /// 批发价
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal UnitPrice { get; set; }
        /// <summary>
        /// 批发价
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public Decimal? UnitPrice2 { get; set; }

        /// <summary>
        /// 批发价
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public Decimal? UnitPrice3 { get; set; }

        /// <summary>
        /// 批发价
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public Decimal? UnitPrice4 { get; set; }

        /// <summary>
        /// 批发价
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public Decimal? UnitPrice5 { get; set; }

        /// <summary>
        /// 批发价
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public Decimal? UnitPrice6 { get; set; }

        /// <summary>
        /// 批发价
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public Decimal? UnitPrice7 { get; set; }

        /// <summary>
        /// 批发价
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public Decimal? UnitPrice8 { get; set; }


        /// <summary>
        /// The backing field lets the setter compare the old id with the new one before it changes
        /// anything.
        /// </summary>
        private int? _SupplierID;
        [JsonProperty]
        public int? SupplierID {
            // The getter just returns the stored id; the setter below does the work.
            get => _SupplierID;
            set {
                // Assigning the same id returns early, so an already loaded Suppliers object is
                // kept.
                if (_SupplierID == value) return;
                _SupplierID = value;
                // A changed id nulls the navigation so it does not keep pointing at the old
                // supplier. For example, 3 → 5 clears Suppliers, while 5 → 5 leaves it alone.
                Suppliers = null;
            }
        }


        /// <summary>
        /// These two dates have no column annotations and use default mapping.
        /// </summary>
        [JsonProperty]
        public DateTime? DtoStartDate { get; set; }
        [JsonProperty]
        public DateTime? DtoExipDate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty, Column(StringLength = -1)]
        public string Remark { get; set; }
        /// <summary>
        /// New instances start with a tax of 0.21; float may store this as an approximate value.
        /// </summary>
        [JsonProperty]
        public float? Tax { get; set; } = 0.21f;

        /// <summary>
        /// Without JsonProperty this column is mapped but never serialized; it defaults to 0, not
        /// null.
        /// </summary>
        public int? CategoryID { get; set; } = 0;

        /// <summary>
        /// 每箱的数量
        /// </summary>
        [JsonProperty]
        public int QuantityPerUnit { get; set; } = 1;
        /// <summary>
        /// 第二单位的换算
        /// </summary>
        [JsonProperty]
        public int QuantityPerUnit2nd { get; set; } = 1;

        /// <summary>
        /// 在库数量
        /// </summary>
        [JsonProperty]
        public double? UnitsInStock { get; set; } = 0;

        /// <summary>
        /// 订货中数量
        /// </summary>
        [JsonProperty]
        public double? UnitsOnOrder { get; set; } = 0;

        /// <summary>
        /// 采购中数量
        /// </summary>
        [JsonProperty]
        public double? UnitsOnPurchase { get; set; } = 0;
        /// <summary>
        /// This field has no default, so it is null until set, unlike the stock quantities above
        /// it, which start at 0.
        /// </summary>
        [JsonProperty]
        public double? ReorderLevel { get; set; }
        /// <summary>
        /// Both fields have non-null defaults (0 and false) on new instances.
        /// </summary>
        [JsonProperty]
        public int? MarketingNO { get; set; } = 0;

        [JsonProperty]
        public bool? Discontinued { get; set; } = false;

        /// <summary>
        /// 折扣
        /// </summary>
        [JsonProperty, Range(typeof(int), "0", "100", ErrorMessage = "折扣范围 (0-100).")]
        public int? Discount { get; set; } = 0;
        /// <summary>
        /// 库存地点
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 100)]
        public string StorageLocation { get; set; }


        /// <summary>
        /// This is a plain string column of up to 128 characters, not a database row-version
        /// column.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        public string timestamp { get; set; }
        /// <summary>
        /// A StringLength of -1 makes FreeSql use an unbounded text column type.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Picture { get; set; }
        /// <summary>
        /// Both JSON-text columns are capped at 3000 characters.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 3000)]
        public string fjson { get; set; }
        [JsonProperty]
        [Column(StringLength = 3000)]
        public string fjson2 { get; set; }
        /// <summary>
        /// 是否隐藏，隐藏，前台不显示
        /// </summary>
        [JsonProperty]
        public bool? hide { get; set; }
        /// <summary>
        /// 语种商品名称
        /// </summary>
        [JsonProperty]
        public string Leng2ProductName { get; set; }
        /// <summary>
        /// 语种商品名称
        /// </summary>
        [JsonProperty]
        public string Leng3ProductName { get; set; }
        /// <summary>
        /// 语种商品名称
        /// </summary>
        [JsonProperty]
        public string Leng4ProductName { get; set; }
        /// <summary>
        /// 语种商品名称
        /// </summary>
        [JsonProperty]
        public string Leng5ProductName { get; set; }

        /// <summary>
        /// 语种备注
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 500)]
        public string Leng2Remark { get; set; }
        /// <summary>
        /// 语种备注
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 500)]
        public string Leng3Remark { get; set; }
        /// <summary>
        /// 语种备注
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 500)]
        public string Leng4Remark { get; set; }
        /// <summary>
        /// 语种备注
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 500)]
        public string Leng5Remark { get; set; }
        /// <summary>
        /// This is a 128-character string, not a numeric key into Products.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        public string BigProductID { get; set; }

        /// <summary>
        /// The colorsize column holds at most 300 characters.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 300)]
        public string colorsize { get; set; }

        /// <summary>
        /// 加工费RMB

        /// </summary>

        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? PriceFactory { get; set; }
        /// <summary>
        /// 运费RMB

        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? PriceTransport { get; set; }

        /// <summary>
        /// 安全库存
        /// </summary>
        [JsonProperty]

        public double? QuantityTotal { get; set; }



        /// <summary>
        /// 每箱最多的数量
        /// </summary>
        [JsonProperty]
        public double? MaxBultos2nd { get; set; }


        /// <summary>
        /// 是否可参看购物车数量，是否开箱销售
        /// </summary>
        [JsonProperty]
        public int? Option1 { get; set; }

        /// <summary>
        /// 可以开箱的数量
        /// </summary>
        [JsonProperty]
        public int? UnboxLevel { get; set; }

        /// <summary>
        /// Newtonsoft writes a byte array as a base64 string, so JSON grows by about a third of the
        /// image size.
        /// </summary>
        [JsonProperty]
        public byte[] Image { get; set; }
        /// <summary>
        /// The StringLength applies to how FreeSql stores the Guid column where it maps Guid to a
        /// string type.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 450)]
        public Guid? UUID { get; set; }

        /// <summary>
        /// 销售，眷属
        /// </summary>
        [JsonProperty]
        public int? SellerID { get; set; }
        /// <summary>
        /// 商品颜色
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        public string Color { get; set; }



        /// <summary>
        /// 限购
        /// </summary>
        [JsonProperty]
        public int? limit { get; set; }

        /// <summary>
        /// 限购的数量
        /// </summary>
        [JsonProperty]
        public int? limitQty { get; set; }


        /// <summary>
        /// The Parent column is a 128-character string column.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        public string Parent { get; set; }

        /// <summary>
        /// 购物车的数量加减幅度
        /// </summary>
        [JsonProperty]
        public float? Step { get; set; } = 1;

        /// <summary>
        /// 点击数量
        /// </summary>
        [JsonProperty]
        public int? Views { get; set; } = 0;

        /// <summary>
        /// The four dimension fields default to 0 rather than null on new instances.
        /// </summary>
        [JsonProperty]
        public double? height { get; set; } = 0;
        [JsonProperty]
        public double? width { get; set; } = 0;
        [JsonProperty]
        public double? length { get; set; } = 0;
        [JsonProperty]
        public double? weight { get; set; } = 0;

        /// <summary>
        /// 导航属性
        /// </summary>
        [JsonProperty, Navigate("ProductID")]
        public virtual List<PromotionProducts> promotionProducts { get; set; }
        /// <summary>
        /// These one-to-many navigations join on a ProductID column in the child table and are
        /// serialized when loaded.
        /// </summary>
        [JsonProperty, Navigate("ProductID")]
        public virtual List<ProductsPics> pics { get; set; }
        [JsonProperty, Navigate("ProductID")]
        public virtual List<SpecList> specList { get; set; }
        /// <summary>
        /// This navigation joins through SupplierID, is cleared by that property's setter, and is
        /// not serialized.
        /// </summary>
        [Navigate(nameof(SupplierID))]
        public virtual Suppliers Suppliers { get; set; }
        /// <summary>
        /// The order and purchase detail lists are mapped for queries but are not serialized.
        /// </summary>
        [Navigate("ProductID")]
        public virtual List<OrderDetails> OrderDetailss { get; set; }
        [Navigate("ProductID")]
        public virtual List<PurchaseDetails> PurchaseDetailss { get; set; }

    }

    /// <summary>
    /// DisableSyncStructure stops FreeSql code-first from creating or altering a table for this
    /// class.
    /// </summary>
    [Table(DisableSyncStructure = true)]
    public class ProductsDto2 {
        /// <summary>
        /// 比较号
        /// </summary>
        [JsonProperty, Column(IsIgnore = true)]
        public string ibnumber { get; set; }

        /// <summary>
        /// Unlike Products, this class marks ProductID explicitly as the primary key.
        /// </summary>
        [JsonProperty, Column(IsPrimary = true, IsIdentity = true)]
        public int ProductID { get; set; }

        /// <summary>
        /// Both fields here are nullable and have no defaults.
        /// </summary>
        [JsonProperty]
        public int? CategoryID { get; set; }
        [JsonProperty]
        public int? Discount { get; set; }
        /// <summary>
        /// 条码
        /// </summary>
        [JsonProperty, Column(StringLength = 128)]
        public string BarCode { get; set; } = string.Empty;

        [JsonProperty]
        public string ProductName { get; set; } = string.Empty;

        /// <summary>
        /// 批发价
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal UnitPrice { get; set; }
        /// <summary>
        /// Unlike in Products, this field has no default and starts as null.
        /// </summary>
        [JsonProperty]
        public double? UnitsOnOrder { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty, Column(StringLength = 3000)]
        public string Remark { get; set; } = string.Empty;
    }
}
