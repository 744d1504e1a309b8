/*
 * Carries product data between the mini-program API and the database. ProductsDto holds the full
 * product: two selling prices, discount, tax, pack sizes, stock and free-text option fields. It
 * also holds FreeSql navigation collections for promotions, pictures, specifications and extra
 * barcodes, plus a single category, each resolved through a Navigate attribute.
 * ProductsDtoNameImagePrice is a reduced projection with only identifier, name, price and image.
 * Both derive from DataTableBase.
 */
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;
using CategoriesDto2 = DORVOLIO.Models.Dto.CategoriesDto2;

namespace MiniProgramApi.Dtos
{
    public class ProductsDto : DataTableBase
    {
        public int ProductID { get; set; }
        public string BarCode { get; set; }
        public string UserCode { get; set; }
        public string ProductName { get; set; }

        [DisplayName("售价")]
        public decimal UnitPrice { get; set; }


        [DisplayName("售价2")]
        public decimal UnitPrice2 { get; set; }

        /// <summary>
        /// 如果商品有卖价多种（多规格）,在这里输入格式(最多只有特殊价1、2两个收费水平)：
        /// 如果有两个特殊价就是
        ///特殊价1|特殊价1卖价1|特殊价1卖价2
        ///空格
        ///特殊价2|特殊价2卖价1|特殊价2卖价2
        ///如果卖价不同有多个，可在备注保留
        /// </summary>
        [Column(StringLength = 500)]
        [JsonProperty]
        public string Leng2Remark { get; set; }


        [Column(StringLength = 500)]
        [JsonProperty]
        public string Leng5Remark { get; set; }



        /// <summary>
        /// 折扣率，计算价格
        /// </summary>
        public int Discount { get; set; } = 0;
        /// <summary>
        /// 消费税1（独立的消费税额，不影响价格）
        /// </summary>
        public decimal Tax { get; set; }


        public int QuantityPerUnit { get; set; }
        /// <summary>
        /// 计价单位2
        /// 例如：箱
        /// </summary>
        public int QuantityPerUnit2nd { get; set; }
        public double? UnitsOnOrder { get; set; }

        public string Image { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Nullable but starts at 0 rather than null, so a new instance has a category value of 0
        /// until one is assigned; the categories navigation below joins on this property.
        /// </summary>
        public int? CategoryID { get; set; } = 0;


        /// <summary>
        /// nameof(PromotionProducts.ProductID) yields just the string "ProductID", which FreeSql
        /// looks up on the PromotionProducts side to collect every promotion row whose ProductID
        /// equals this product's.
        /// </summary>
        [JsonProperty]
        [Navigate(nameof(PromotionProducts.ProductID))]
        public virtual List<PromotionProducts> promotionProducts { get; set; }


        [JsonProperty]
        [Navigate(nameof(ProductsPics.ProductID))]
        public virtual List<ProductsPics> pics { get; set; }

        [JsonProperty]
        [Navigate(nameof(SpecList.ProductID))]
        public virtual List<SpecList> specList { get; set; }


        /// <summary>
        /// nameof(CategoriesDto2.CategoryID) evaluates to the bare string "CategoryID"; for a
        /// single related object FreeSql reads that name on this class, so the join key is this
        /// DTO's own CategoryID.
        /// </summary>
        [JsonProperty]

        [Navigate(nameof(CategoriesDto2.CategoryID))]
        public virtual CategoriesDto2 categories { get; set; }

        [JsonProperty]
        public bool isCollect { get; set; }

        [JsonProperty]
        [DisplayName("APP多规格")]
        public string OptionS1 { get; set; }


        [JsonProperty]
        public string OptionS2 { get; set; }


        [JsonProperty]
        [Navigate(nameof(ProductMultiBarcode.ProductID))]
        public virtual List<ProductMultiBarcode> Barcodes { get; set; }

        /// <summary>
        /// 库存
        /// </summary>
        public int? UnitsInStock { set; get; } = 0;

        public int? Views { set; get; } = 0;



    }

    /// <summary>
    /// Holds just the identifier, name, first selling price and image of a product, with none of
    /// the navigation collections.
    /// </summary>
    public class ProductsDtoNameImagePrice : DataTableBase
    {
        [JsonProperty]
        [DisplayName("商品标识")]
        public int ProductID { get; set; }

        public string ProductName { get; set; }

        public decimal UnitPrice { get; set; }

        public string Image { get; set; }
    }

}
