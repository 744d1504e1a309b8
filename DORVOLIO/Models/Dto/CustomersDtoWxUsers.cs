/*
 * Maps a subset of the Customers table's columns, namely prepaid balance, VIP card number,
 * discount, consumption totals and dates, as a plain read model. FreeSql fills it from an existing
 * table. Newtonsoft.Json serializes it. Unlike the other customer models, it has no base class and
 * raises no change notifications.
 */
using FreeSql.DataAnnotations;
using System;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// With OptIn, only members marked JsonProperty are serialized, and every property here carries
    /// it. DisableSyncStructure stops FreeSql from altering the Customers table.
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [Table(Name = "Customers", DisableSyncStructure = true)]
    public class CustomersDtoWxUsers
    {

        /// <summary>
        /// decimal(19,4) keeps four places after the point and up to 15 digits before it. Null
        /// stays null here, because no getter maps it to 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType= "decimal(19,4)")]
        public decimal? Prepaid { get; set; }

        /// <summary>
        /// VIP卡号,需要关联查询
        /// </summary> 
        [Newtonsoft.Json.JsonProperty]
        [Column(StringLength =100)]
        public string VIPID { get; set; }

        /// <summary>
        /// 折扣,95 表示95个点的折扣
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public int? Discount { get; set; }

        #region 订单相关消费
        /// <summary>
        /// 消费合计
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? ConsumerOnOrder { get; set; }

        /// <summary>
        /// 消费合计
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? ConsumerOnPurchase { get; set; }


        /// <summary>
        /// 最后消费日期
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public DateTime? LastPurchaseDate { get; set; }

        /// <summary>
        /// 会员充值过期时间
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public DateTime? VipExpDate { get; set; }

        #endregion
    }
}
