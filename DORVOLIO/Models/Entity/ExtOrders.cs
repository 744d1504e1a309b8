/*
 * Holds one row of extra order data: client details and phone, an optional date, note text and a
 * decimal total, mapped by FreeSql and serialized by Json.NET. Text columns with StringLength -1
 * map to FreeSql's unlimited-length text type, while ClientPhone is capped at 100 characters and
 * Total keeps four decimal places.
 */
using System;

namespace DORVOLIO.Models.Entity
{
    //订单附加栏位表
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptOut)]
    public class ExtOrders 
    {
         
        /// <summary>
        /// Identity column: the database generates ExtOrderID on insert, and an object that has not
        /// been saved holds the int default 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int ExtOrderID { get; set; }

        /// <summary>
        /// 客户信息
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string ClientInfo { get; set; }

        /// <summary>
        /// 客户电话
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 100)]
        public string ClientPhone { get; set; }

        /// <summary>
        /// 下单日期
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public DateTime? ExtDate { get; set; }

        /// <summary>
        /// 订单备注
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string ExtOrderTxt { get; set; }

        /// <summary>
        /// 合计
        /// FreeSql:decimal(19,4)
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public decimal? Total { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string Remark { get; set; }




    }
}
