/*
 * Holds a version row with a coupon flag and version numbers for several components; new objects
 * start with uniVer 0, oldVer 120, configWeb 130 and configLocal 28.
 */
namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// The defaults are property initializers, so Json.NET keeps them when incoming JSON lacks a
    /// field and overwrites them when the field is present.
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptOut)]
    public class SysVer 
    {
        /// <summary>
        /// id
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int id { get; set; } 
         
        /// <summary>
        /// 强制更新标记
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public int coupon { get; set; } 
         
        /// <summary>
        /// 统一更新版本号
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public int uniVer { get; set; } = 0;

        /// <summary>
        /// 老程序版本(程序库)
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public int oldVer { get; set; } = 120;

        /// <summary>
        /// 配置WEB API版本
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public int configWeb { get; set; } = 130;

        /// <summary>
        /// 本地配置版本
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public int configLocal { get; set; } = 28;

    }
}
