/*
 * Defines two version-record tables: dbver, with a coupon counter and a ver value starting at 0,
 * and SysVer, which adds separate client, server and config version numbers with fixed starting
 * defaults.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models
{
    [JsonObject(MemberSerialization.OptOut)]
    public class dbver // 自定义实体类，无需继承任何类
    {
        /// <summary>
        /// Identity primary key, so the database assigns it on insert.
        /// </summary>
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int id { get; set; }


        /// <summary>
        /// 优惠卷活跃返回
        /// </summary>   
        public int coupon { get; set; }


        /// <summary>
        /// 服务端版本控制
        /// </summary>   
        public int ver { get; set; } = 0;


    }

    /// <summary>
    /// New instances carry the initializer values below, for example oldVer 120 and configLocal 28,
    /// until a loaded row or a caller overwrites them.
    /// </summary>
    public class SysVer
    {

        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int id { get; set; }

        /// <summary>
        /// 优惠卷活跃返回
        /// </summary>   
        public int coupon { get; set; }

        /// <summary>
        /// 服务器通用版本控制
        /// </summary>   
        public int uniVer { get; set; } = 0;

        /// <summary>
        /// 本地简单数据包要求的最低数据包版本,否则本地清理数据库后重新下载
        /// </summary>   
        public int oldVer { get; set; } = 120;

        /// <summary>
        /// 云端ConfigControl-兼AMF服务环境版本
        /// </summary>   
        public int configWeb { get; set; } = 130;

        /// <summary>
        /// 本地ConfigControl的AMF绑定版本
        /// </summary>   
        public int configLocal { get; set; } = 28;
    }

}
