/*
 * Links one product to one promotion and holds that product's own terms: a discount, a special
 * price and a target product ID. ProductID and PromotionID carry Required, so validation rejects a
 * row that lacks either one. DiscountEspecial is not nullable, so it defaults to 0, and its Range
 * check rejects a value such as 150. The promotion navigation is serialized with the row, but
 * ProductsNamePrices is not. The product name therefore reaches JSON only through the computed
 * ProductName, which is not stored.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 推广活动对应商品
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class PromotionProducts : DataTableBase
    {
        ///// <summary>
        ///// 自增ID
        ///// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        ///// <summary>
        ///// 商品ID参考<Product>
        ///// </summary>
        [JsonProperty]

        [DisplayName("商品ID")]
        [Required(ErrorMessage = "{0}不能为空")]
        public int? ProductID { get; set; }

        /// <summary>
        /// 商品名
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("名称")]
        public string ProductName
        {
            get
            {
                // Returns "" when ProductsNamePrices is null, for example when the row was queried
                // without loading that navigation, so callers never get null here.
                return ProductsNamePrices?.ProductName ?? "";
            }
            set => _childs = value;
        }

        /// <summary>
        /// 特别折扣M
        /// </summary>
        [JsonProperty]
        [Range(typeof(int), "0", "100", ErrorMessage = "折扣范围 (0-100).")]
        [DisplayName("特别折扣M")]
        public int DiscountEspecial { get; set; }

        /// <summary>
        /// 特价M
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("特价M")]
        public decimal? PriceEspecial { get; set; }


        /// <summary>
        /// 买商品A数量X,送商品B数量Y
        /// </summary>
        [JsonProperty]
        [DisplayName("买商品A数量X,送商品B数量Y:条件B商品ID")]
        public int? ProductIDTarget { get; set; }

        /// <summary>
        /// 活动ID
        /// </summary>
        [JsonProperty]
        [DisplayName("活动ID")]
        [Required(ErrorMessage = "{0}不能为空")]
        public int? PromotionID { get; set; }

        /// <summary>
        /// 活动名称
        /// </summary>
        [JsonProperty]
        [DisplayName("活动名称")]
        public string PromotionName { get; set; }

        /// <summary>
        /// 推广活动
        /// </summary>
        [JsonProperty]
        [Navigate(nameof(PromotionID))]
        [DisplayName("推广活动")]
        public virtual Promotions promotion { get; set; }

        /// <summary>
        /// 商品
        /// </summary>
        [Navigate(nameof(ProductID))]
        [DisplayName("商品")]
        public virtual ProductsNamePrice ProductsNamePrices { get; set; }

        private string _childs;
    }
}
