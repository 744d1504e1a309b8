using System;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 客服小记信息主表
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptOut)]
    public class cus_log 
    {
        /// <summary>
        /// id
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int ID { get; set; } 
         
        /// <summary>
        /// 客户ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public int? CID { get; set; } 
         
        /// <summary>
        /// 经手人
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string Employye { get; set; } 
         
        /// <summary>
        /// 预估产值
        /// FreeSql:decimal(19,4)
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public decimal? SubTotal { get; set; } 
         
        /// <summary>
        /// 预计下单日
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public DateTime? OrderDate { get; set; } = DateTime.Now;

        /// <summary>
        /// 跟进产值
        /// FreeSql:decimal(19,4)
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public decimal? Suma { get; set; }
        
    }
}
