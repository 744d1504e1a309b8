/*
 * Defines a promotion: its name, description, date window and minimum spend, four bool flags that
 * switch promotion rules on, and the numbers those rules use. The display labels pair
 * ReducesSource and ReducesTarget with the spend-M-save-N rule, and QuantitySource and
 * QuantityTarget with the buy-X-get-Y rule. The flags are independent bools, so nothing here stops
 * several of them being set at once. The promotionProducts collection is loaded by matching
 * PromotionProducts.PromotionID and is serialized with the promotion. name must be present and at
 * most 50 characters, so a 51-character name fails validation.
 */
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
    /// 推广活动
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Promotions : DataTableBase
    {
        ///// <summary>
        ///// 自增ID
        ///// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int PromotionID { get; set; }

        ///// <summary>
        ///// 推广活动名称
        ///// </summary>
        [JsonProperty]
        [DisplayName("活动名称")]
        [Required(ErrorMessage = "{0}不能为空")]
        [StringLength(50, ErrorMessage = "{0}输入过长，不能超过50位")]
        public string name { get; set; }

        ///// <summary>
        ///// 推广活动简介
        ///// </summary>
        [JsonProperty]
        [DisplayName("简介")]
        public string description { get; set; }

        ///// <summary>
        ///// 最低消费
        ///// </summary>
        [JsonProperty]
        [DisplayName("最低消费")]
        public int? minPrice { get; set; }

        ///// <summary>
        ///// 月售
        ///// </summary>
        [JsonProperty]
        [DisplayName("月售")]
        public int? sellCount { get; set; }

        ///// <summary>
        ///// 开始日期
        ///// </summary>
        [JsonProperty]
        [DisplayName("开始日期")]
        public DateTime? StartDate { get; set; }

        ///// <summary>
        ///// 截止日期 null为不限
        ///// </summary>
        [JsonProperty]
        [DisplayName("结束日期")]
        public DateTime? ExipDate { get; set; }

        /// <summary>
        /// 1.买商品A数量X,直接折扣M
        /// </summary>
        [JsonProperty]
        [DisplayName("1.买商品A数量X,直接折扣M.")]
        public bool BuyFiveGetDiscount { get; set; }

        /// <summary>
        /// 2.买商品A数量X,直接特价M
        /// </summary>
        [JsonProperty]
        [DisplayName("2.买商品A数量X,直接特价M.")]
        public bool BuyFiveGetPriceEspecial { get; set; }

        ///// <summary>
        ///// 3.买商品A数量X,满M元减少N元
        ///// </summary>

        [JsonProperty]
        [DisplayName(" 3.买商品A数量X,满M元减少N元.")]
        public bool AmountMReducesN { get; set; }

        /// <summary>
        /// 4.买商品A数量X,送商品B数量Y
        /// </summary>
        [JsonProperty]
        [DisplayName("4.买商品A数量X,送商品B数量Y")]
        public bool BuyFiveGetOneFree { get; set; }

        /// <summary>
        /// 满M元减少N元:判断条件M
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("满M元减少N元:条件M")]
        public decimal? ReducesSource { get; set; }

        /// <summary>
        /// 满M元减少N元:目标N
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("满M元减少N元:条件N")]
        public decimal? ReducesTarget { get; set; }

        /// <summary>
        /// 买x送Y:条件X
        /// </summary>
        [JsonProperty]
        [DisplayName("买X送Y:条件X")]
        public double QuantitySource { get; set; }

        /// <summary>
        /// 条件Y
        /// </summary>
        [JsonProperty]
        [DisplayName("条件Y")]
        public double QuantityTarget { get; set; }

        /// <summary>
        /// 推广活动对应商品
        /// </summary> 
        [JsonProperty]
        [Navigate(nameof(PromotionProducts.PromotionID))]
        public virtual List<PromotionProducts> promotionProducts { get; set; }

        /// <summary>
        /// 活动图片
        /// </summary>
        [JsonProperty]
        public string PIC
        {
            // Unlike the PIC on ProductsPics, this PIC has no IsIgnore, so it is a mapped column.
            // Reads return the private pic field, and writes go through SetProperty on that same
            // field.
            get => pic;
            set => this.SetProperty(ref pic, value);
        }

        /// <summary>
        /// 同步标识
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public bool Synced { get; set; }

        /// <summary>
        /// timestamp
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128, IsIgnore = true)]
        public string timestamp { get; set; }

        /// <summary>
        /// Like Synced and timestamp above, ibnumber is ignored by the mapper and starts as null.
        /// It is never stored and travels only on the object and in JSON.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string ibnumber { get; set; } = null;

        private string pic;
    }
}
