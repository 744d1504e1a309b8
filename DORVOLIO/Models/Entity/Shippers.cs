using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    ///		承运公司
    ///		model
    /// <summary>
    /// <summary>
    /// Opt-in JSON entity for carriers. ShipperID is an identity key set by the database.
    /// CompanyName is capped at 40 characters and Phone at 24, so longer input will not fit the
    /// columns.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Shippers
    {
        /// <summary>
        /// Only the members marked JsonProperty are serialized; column lengths cap the name at 40
        /// and the phone at 24 characters.
        /// </summary>
        public Shippers()
        {

        }

        #region 构造函数

        #endregion

        #region  描述:

        #region  成员
        /// <summary>
        /// 描述:承运商
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ShipperID { get; set; }

        /// <summary>
        /// 描述:公司名称
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 40)]
        public string CompanyName { get; set; }

        /// <summary>
        /// 描述:电话
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 24)]
        public string Phone { get; set; }
        #endregion
        #endregion
    }
}
