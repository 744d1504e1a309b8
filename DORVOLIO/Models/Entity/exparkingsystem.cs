using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 订单停车系统
    /// </summary>
    /// <summary>
    /// Parking ticket row, optionally tied to an order through the nullable OrderID.
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptOut)]
    public class exParkingSystem 
    {
        /// <summary>
        /// ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int ParkingID { get; set; } 
         
        /// <summary>
        /// 车牌号码
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 100)]
        public string CarNumber { get; set; } 
         
        /// <summary>
        /// 订单№
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public int? OrderID { get; set; } 
         
        /// <summary>
        /// 进入时间
        /// </summary>
        /// <summary>
        /// Both dates are nullable, so a car still parked can have no ParkOutDate.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public DateTime? ParkInDate { get; set; } 
         
        /// <summary>
        /// 离开时间
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public DateTime? ParkOutDate { get; set; } 
         
        /// <summary>
        /// 电子票№
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 100)]
        public string TicketNo { get; set; } 
         
        /// <summary>
        /// 合计
        /// FreeSql:decimal(19,4)
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public decimal? Total { get; set; } 
        
    }
}
