using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace MiniProgramApi.Model
{
    /// <summary>
    /// 客户实体
    /// </summary>
    [JsonObject(MemberSerialization.OptOut)]
    [Table(Name = "Customers", DisableSyncStructure = true)]
    public class CustomersDtoWxUsers
    {

        /// <summary>
        /// 预付款
        /// </summary>   
        [JsonProperty, Column(DbType = "decimal(19,4)")]
        public decimal? Prepaid { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>   
        [JsonProperty, Column(StringLength = 100)]
        public string VIPID { get; set; }

        /// <summary>
        /// 折扣
        /// </summary>   
        [JsonProperty]
        public int? Discount { get; set; }

        /// <summary>
        /// 预约实际总消费金额
        /// </summary>   
        [JsonProperty, Column(DbType = "decimal(19,4)")]
        public decimal? ConsumerOnOrder { get; set; }

        /// <summary>
        /// 购买实际总消费金额
        /// </summary>   
        [JsonProperty, Column(DbType = "decimal(19,4)")]
        public decimal? ConsumerOnPurchase { get; set; }

        /// <summary>
        /// 最后一次消费的时间
        /// </summary>   
        [JsonProperty]
        public DateTime? LastPurchaseDate { get; set; }

        /// <summary>
        /// 消费卡过期时间
        /// </summary>   
        [JsonProperty]
        public DateTime? VipExpDate { get; set; }
    }
}
