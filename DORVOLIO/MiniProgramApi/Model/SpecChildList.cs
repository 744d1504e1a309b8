/*
 * Holds one named option under a Spec. Spec.childList collects the rows whose SpecID matches, and
 * SpecList.childList also reaches them through the same SpecID.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace MiniProgramApi.Model
{
    /// <summary>
    /// 产品型号子类
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SpecChildList
    {
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int SpecChildListID { get; set; }

        [Required(ErrorMessage = "型号分类ID不能为空")]
        [JsonProperty]
        public int? SpecID { get; set; }
        [Required(ErrorMessage = "型号分类子名称不能为空")]
        [JsonProperty]
        public string SpecChildName { get; set; }

        /// <summary>
        /// Column(IsIgnore) keeps this JSON-only value out of the table, so it is null whenever a
        /// row is read back.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string ibnumber { get; set; } = null;
    }
}
