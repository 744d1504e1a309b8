/*
 * Reduced view of the Categories table holding only the ID, parent ID, name and a derived image
 * path, with no schema sync.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using FreeSql;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Magicodes.ExporterAndImporter.Excel;
using OfficeOpenXml.Table;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto
{
    [Table(Name = "Categories", DisableSyncStructure = true)]
    public class CategoriesDto4 : DORVOLIO.Models.Dto.DataTableBase
    {
        [JsonProperty(), Column(IsIdentity = true), DisplayName("ID")]
        public System.Int32 CategoryID { get; set; }
        /// <summary>
        /// 类别详细图片
        /// </summary>
        [JsonProperty(), Column(IsIgnore = true), DisplayName("图片")]
        public string PhotoUrl
        {
            // "A/B" becomes "Category/A-B.jpg". Assignments are discarded, and no column is
            // mapped.
            get => $"Category/{CategoryName?.Replace("/", "-")}.jpg";
            set { }
        }

        [JsonProperty(), DisplayName("顶级分类ID")]
        public System.Int32 CategoryParentID { get; set; } = 0;

        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty(), Column(StringLength = 200), DisplayName("类别")]
        public System.String CategoryName { get; set; } = string.Empty;
    }
}
