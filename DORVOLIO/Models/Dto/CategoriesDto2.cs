/*
 * Maps the Categories table for FreeSql while keeping it from changing the table's structure.
 * There is no opt-in JSON mode, so every public property is serialized.
 */
using System.ComponentModel;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// 分类表
    /// </summary>
    [Table(Name = "Categories", DisableSyncStructure = true)]

    public class CategoriesDto2 : DataTableBase
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        [DisplayName("ID")]
        public int CategoryID { get; set; }
        /// <summary>
        /// This is not a database column. It starts as null and exists only in memory and in JSON.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        [Column(IsIgnore = true)]
        public string ibnumber { get; set; } = null;
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty]
        [Column(StringLength = 200)]
        [DisplayName("类别")]
        public string CategoryName { get; set; } = string.Empty;

        [JsonProperty(Required = Required.Default)]
        [Column(StringLength = 200)]
        [DisplayName("顶级分类")]
        public string CategoryName2 { get; set; } = string.Empty;       

    }
}
