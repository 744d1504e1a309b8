/*
 * Records a completed cart: which cart it was, by ID and name, its status as free text, and the
 * order it was linked to. It has plain properties only, with no change notification or navigation.
 */
using DORVOLIO.Enums;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    //购物车
    public class Cart_done
    {


        #region 属性
        [JsonProperty]
        [Column(IsIdentity = true)]
        /// <summary> 
        /// ID 
        /// </summary> 
        public int ID { get; set; }

        /// <summary>
        /// CartID and OrderID are plain integers with no Navigate attribute, so nothing here loads
        /// or checks the cart or order they name.
        /// </summary>
        [JsonProperty]
        [DisplayName("推车ID")]
        /// <summary> 
        /// 推车ID 
        /// </summary> 
        public int CartID { get; set; }

        [JsonProperty]
        [Column(StringLength = 128)]
        [DisplayName("推车")]
        /// <summary> 
        /// 推车名称 
        /// </summary> 
        public string Cartname { get; set; }

        /// <summary>
        /// Status is an unrestricted string of up to 128 characters, so no set of allowed values is
        /// enforced here.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        [DisplayName("状态")]
        /// <summary> 
        /// 状态 
        /// </summary> 
        public string CartStatus { get; set; }


        [JsonProperty]
        [DisplayName("关联订单ID")]
        /// <summary> 
        /// 订单id 
        /// </summary> 
        public int OrderID { get; set; }




        #endregion
    }
}
