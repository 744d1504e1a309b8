/*
 * Maps a named cart, with an identity CartID and its cart number text, to a FreeSql table and to
 * opt-in JSON.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    //购物车
    public class Cart 
    { 
    
    
        #region 属性
        [JsonProperty]
        [Column(IsIdentity = true)]
        [DisplayName("ID")]
        /// <summary> 
        /// ID 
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
        /// Cartvalue allows up to 3000 characters, far more than the 128 allowed for Cartname.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 3000)]
        [DisplayName("推车号")]
        /// <summary> 
        /// 推车号 
        /// </summary>
        public string Cartvalue { get; set; }


        #endregion
    }
}
