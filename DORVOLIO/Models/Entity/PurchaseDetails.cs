/*
 * Describes one line of a purchase order for FreeSql storage, opt-in Newtonsoft JSON, Magicodes
 * export headers and BootstrapBlazor table columns. Setting OrderID or ProductID to a new value
 * clears the matching loaded navigation, so a stale related object is not kept after the key
 * changes. Total is worked out from quantity, price and discount on every read and is not stored.
 * StockName and StorageLocation fall back to values in the JSON-mapped fjson extension object when
 * no value has been set on them directly.
 */
using System;
using System.Collections.Generic;
using BootstrapBlazor.Components;
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using Magicodes.ExporterAndImporter.Core;
using System.ComponentModel;

namespace DORVOLIO.Models.Entity
{
    ///<summary>
    ///进货单明细 
    ///</summary>
    /// <summary>
    /// The table name holds a space, so FreeSql has to quote it in generated SQL.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Purchase Details")]
    public class PurchaseDetails
    {
        [DisplayName("编号")]
        [ExporterHeader(DisplayName = ("编号"))]
        [JsonProperty()]
        [Column(StringLength = (128))]
        public string? UserCode { get; set; }//商品编号
        [DisplayName("条码")]
        [ExporterHeader(DisplayName = ("条码"))]
        [JsonProperty()]
        [Column(StringLength = (128))]
        public string? BarCode { get; set; }//条码
        /// <summary>
        /// Identity column, so the database assigns the value on insert.
        /// </summary>
        [JsonProperty()]
        [Column(IsIdentity = true)]
        public int ID { get; set; }//编号

        private int? _OrderID;
        [JsonProperty()]
        public int? OrderID
        {
            get => _OrderID; set
            {
                // Setting the key to the value it already has returns here, so a Purchases object
                // that is already loaded is kept; only a real change clears it.
                if (_OrderID == value) return;
                _OrderID = value;
                this.Purchases = null;
            }
        }//订单ID
        private int _ProductID;//产品ID
        [JsonProperty()]
        public int ProductID
        {
            get { return _ProductID; }
            set
            {
                if (_ProductID == value)
                    return;

                _ProductID = value;
                // Only Products is reset here; ProductsLites, which also navigates by ProductID,
                // keeps whatever it held.
                this.Products = null;

            }
        }


        [DisplayName("名称")]
        [ExporterHeader(DisplayName = ("名称"))]
        [JsonProperty()]
        public string? ProductName { get; set; }//商品名称
        /// <summary>
        /// Stored as numeric(18,3), so quantities keep up to three decimal places.
        /// </summary>
        [JsonProperty()]
        [Column(DbType = ("numeric(18,3)"))]
        [DisplayName("数量")]
        public decimal Quantity { get; set; }//数量

        /// <summary>
        /// Read as a whole-number percentage by Total; null counts as no discount.
        /// </summary>
        [JsonProperty()]
        [DisplayName("折扣")]
        public int? Discount { get; set; }//折扣
        [JsonProperty()]
        public float? Tax { get; set; }//增值税
        [JsonProperty()]
        [Column(DbType = ("decimal(19,4)"))]

        [DisplayName("进货价")]
        public decimal UnitPrice { get; set; }//单价 
        /// <summary>
        /// 售价可以为空
        /// </summary>
        [JsonProperty()]
        [Column(DbType = ("decimal(19,4)"))]
        [DisplayName("销售价")]
        public decimal? PriceSale { get; set; }//销售单价
        /// <summary>
        /// Hidden from generated table columns by default and shown with two decimals, right
        /// aligned, when made visible.
        /// </summary>
        [AutoGenerateColumn(FormatString = ("N2"), Align = Alignment.Right, Visible = false)]
        [JsonProperty()]
        [Column(IsIgnore = (true))]
        [DisplayName("合计")]
        public decimal Total { get => Quantity * UnitPrice * (100 - Convert.ToDecimal(Discount.GetValueOrDefault())) / 100; set => _Total = value; }

        [JsonProperty()]
        public int? QuantityPerUnit { get; set; }//单位数量
        /// <summary>
        /// 箱数
        /// </summary>
        [JsonProperty()]
        public int? Bultos { get; set; }//箱数
        /// <summary>
        /// 数量2nd
        /// </summary>
        [JsonProperty()]
        public int? QuantityPerUnit2nd { get; set; }//单位数量第2次
        /// <summary>
        /// 箱数2nd
        /// </summary>
        [JsonProperty()]
        public int? Bultos2nd { get; set; }//箱数
        private decimal _Total;//合计

        private PurchaseDetailsfJson _fJson;
        //订单明细扩展数据
        [AutoGenerateColumn(Visible = false)]
        [JsonMap]
        [Column(StringLength = -2)]
        [JsonProperty()]
        public PurchaseDetailsfJson? fjson { 
            get
            {
                try
                {
                    // Creates an empty object on first read, so callers get an object instead of
                    // null and can read its members directly.
                    _fJson = _fJson ?? new PurchaseDetailsfJson();
                    return _fJson;
                }
                catch (Exception)
                {

                    return new PurchaseDetailsfJson();
                }
            }
            set
            {
                // Assigning null stores a new empty object instead, which keeps the non-null rule
                // of the getter.
                _fJson = value?? new PurchaseDetailsfJson();
            }
        }
        [JsonProperty()]
        [Column(DbType = ("decimal(19,4)"))]

        public decimal? PriceFactory { get; set; }//进货折扣  
        [JsonProperty()]
        public double? height { get; set; }//高度

        [JsonProperty()]

        public double? length { get; set; }//长度
        [JsonProperty()]
        public double? weight { get; set; }//重量
        [JsonProperty()]
        public double? width { get; set; }//宽度
        private int? _Option1;
        [JsonProperty()]
        //订单中的转已 出库
        public int? Option1 { 
            // A null value reads back as 0.
            get => _Option1 ?? 0; 
            set => _Option1 = value; 
        }
        [JsonProperty()]
        [Column(StringLength = 300)]
        public string? Action { get; set; }//动作 备注

        private string stockName;
        /// <summary>
        /// 库位
        /// </summary>
        [JsonProperty()]
        [Column(IsIgnore =true)]
        [DisplayName("库位")]
        public string StockName
        {
            // Returns the value set here first, then fjson.StockName, then "": with nothing set
            // and fjson.StockName "A1" the result is "A1". The setter writes only the field, which
            // IsIgnore keeps out of the table.
            get => this.stockName ?? fjson?.StockName ?? ""; set => this.stockName = value;
        }

        private string storageLocation;
        /// <summary>
        /// 存放位置
        /// </summary>
        [JsonProperty()]
        [Column(IsIgnore = true)]
        [DisplayName("存放位置")]
        public string StorageLocation
        {
            // Same order as StockName: the value set here, then fjson.StorageLocation, then an
            // empty string.
            get => this.storageLocation ?? fjson?.StorageLocation ?? "";
            set => this.storageLocation = value;
        }
        /// <summary>
        /// 批次
        /// </summary>
        [JsonProperty()]
        [Column(StringLength = (128))]
        [DisplayName("批次")]
        public string? BatchCode { get; set; }//批次号
        [JsonProperty]
        [Column(StringLength = 450)]
        public string OrderUID { get; set; }

        /// <summary>
        /// Loaded through OrderID and cleared when OrderID changes.
        /// Purchases and Products are left out of JSON because they have no JsonProperty; only the
        /// key ids are sent.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Ignore = (true))]
        [Navigate("OrderID")]
        public virtual Purchase? Purchases { get; set; }

        /// <summary>
        /// 一对一 产品名称数据 配置产品信息
        /// </summary>
        [Navigate("ProductID")]
        public virtual ProductsPOS? Products { get; set; }
        /// <summary>
        /// 产品简洁信息
        /// </summary>
        [Navigate("ProductID")]

        public virtual DORVOLIO.Models.Dto.ProductsLite? ProductsLites { get; set; }


    }

}
