using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// OptIn means only members marked JsonProperty are serialized, so inherited base members stay
    /// out of the JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class configWeb : Dto.DataTableBase
    {
        /// <summary>
        ///     ID
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

		/// <summary>
        ///     值索引
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        public string keyname { get; set; }
		/// <summary>
        ///     值
        /// </summary>
        /// <summary>
        /// The name is kept as spelled because it maps to the existing column. Values are capped at
        /// 3000 characters.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 3000)]
        public string kevalue { get; set; }
		/// <summary>
        ///     说明
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        public string Descr { get; set; }
		/// <summary>
        /// 仅管理员查看
        /// </summary>
        [JsonProperty]
        public bool? bitOnly
        {
            // The getter maps a stored null to false, so callers and JSON output never see null
            // even after bitOnly is set to null.
            get { return _bitOnly ?? false; }
            set { _bitOnly = value; }
        }
        /// <summary>
        /// Starts as false so a new record reads as visible to everyone unless marked admin-only.
        /// </summary>
        private bool? _bitOnly = false;
		/// <summary>
        ///     该配置是否分组
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        public string keyGroup { get; set; } = "";
    }
}
