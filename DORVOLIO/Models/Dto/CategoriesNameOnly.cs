/*
 * Opt-in JSON view of the Categories table: only members marked JsonProperty are serialized, and
 * the ExporterHeader attributes give the two name columns their Excel headings. The table's
 * structure is never synced.
 */
using System.ComponentModel;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;


namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// 分类表
    /// </summary>
    [Table(Name = "Categories", DisableSyncStructure = true)]
    [JsonObject(MemberSerialization.OptIn)]
    public class CategoriesNameOnly : DORVOLIO.Models.Dto.DataTableBase
    {
        /// <summary>
        /// Validation rejects a missing name and fills {0} with the display name. The mapped length
        /// in this view is 50.
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty]
        [Column(StringLength = 50)]
		[ExporterHeader(DisplayName ="类别")]
        [DisplayName("类别")]
        public string CategoryName { get; set; }

        [JsonProperty(Required = Required.Default)]
        [Column(StringLength = 200)]
		[ExporterHeader(DisplayName ="大类")]
        [DisplayName("顶级分类")]
        public string CategoryName2 { get; set; }
        [JsonProperty]
        [Column(IsIdentity = true)]
        [DisplayName("ID")]
        public int CategoryID { get; set; }

        /// <summary>
        /// [餐馆组]优惠起步数量
        /// </summary>
        [JsonProperty]
        public int? DiscountsStart { get; set; }
    }
}
