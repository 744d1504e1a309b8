/*
 * Logs a cart's status against an order, using the same columns as Cart_done plus OrgOrderID. Rows
 * are stored through FreeSql and every property is serialized.
 */
using DORVOLIO.Enums;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    //购物车
    public class Cart_log
    {


        #region 属性
        [JsonProperty]
        [Column(IsIdentity = true)]
        /// <summary> 
        /// ID 
        /// </summary> 
        public int ID { get; set; }

        /// <summary>
        /// As in Cart_done, CartID and OrderID are bare integers, with no navigation properties to
        /// load the related rows.
        /// </summary>
        [JsonProperty]
        /// <summary> 
        /// 推车ID 
        /// </summary> 
        public int CartID { get; set; }

        [JsonProperty]
        [Column(StringLength = 128)]
        /// <summary> 
        /// 推车名称 
        /// </summary> 
        public string Cartname { get; set; }

        [JsonProperty]
        [Column(StringLength = 128)]
        /// <summary> 
        /// 状态 
        /// </summary> 
        public string CartStatus { get; set; }


        [JsonProperty]
        /// <summary> 
        /// 订单id 
        /// </summary> 
        public int OrderID { get; set; }
        /// <summary>
        /// OrgOrderID is nullable, so a log row may leave it empty, while OrderID always holds a
        /// number and defaults to 0 when never set.
        /// </summary>
        [JsonProperty]
        /// <summary> 
        /// 订单id 
        /// </summary> 
        public int? OrgOrderID { get; set; }




        #endregion
    }
}
