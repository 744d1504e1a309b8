/*
 * Maps rows of the ZALNOVIK.ZESTADONAPP table through FreeSql and serializes them with
 * Newtonsoft.Json. It is a plain data holder with three required 20-character text columns and an
 * update timestamp, with no primary key declared and no change notification.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.Sage
{
    /// <summary>
    /// OptIn means only members marked JsonProperty are serialized, and DisableSyncStructure stops
    /// FreeSql from creating or altering this table to match the class.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = "ZALNOVIK.ZESTADONAPP", DisableSyncStructure = true)]
    public class PROTO_ZESTADONAPP
    {
        /// <summary>
        /// 物料号
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string ARTICULOS_0 { get; set; }

        /// <summary>
        /// 客户代码
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string CLIENTES_0 { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string PEDIDOS_0 { get; set; }

        /// <summary>
        /// 更新日期
        /// </summary>
        [JsonProperty]
        public DateTime UPDDATTIM_0 { get; set; }
    }
}
