/*
 * Links one product to one promotion and carries that pairing's own terms, such as a discount
 * percentage, a special price or a target product. The matching Promotions row supplies the dates
 * and which rule flags are on.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace MiniProgramApi.Model
{
    [JsonObject(MemberSerialization.OptIn)]
    public class PromotionProducts
    {
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int ID { get; set; }//详情

        [Required(ErrorMessage = "商品ID不能为空")]
        [JsonProperty]
        public int? ProductID { get; set; }//商品ID

        /// <summary>
        /// Validation rejects values outside 0 to 100 inclusive, so 101 fails and both 0 and 100
        /// pass.
        /// </summary>
        [Range(typeof(int), "0", "100", ErrorMessage = "折扣范围 (0-100).")]
        [JsonProperty]
        public int DiscountEspecial { get; set; }//买5个送折扣

        /// <summary>
        /// decimal(19,4) stores four decimal places, so 12.34567 is rounded to fit.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? PriceEspecial { get; set; }//买5个享受特别价

        [JsonProperty]
        public int? ProductIDTarget { get; set; }//买五个送一个

        [Required(ErrorMessage = "活动ID不能为空")]
        [JsonProperty]
        public int? PromotionID { get; set; }//活动ID

        [JsonProperty]
        public string PromotionName { get; set; }



        /// <summary>
        /// Loads the Promotions row whose primary key equals PromotionID, and
        /// Promotions.promotionProducts navigates back through the same column.
        /// </summary>
        [JsonProperty]
        [Navigate(nameof(PromotionID))]
        public virtual Promotions promotion { get; set; }

    }
}
