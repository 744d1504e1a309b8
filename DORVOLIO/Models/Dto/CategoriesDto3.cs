/*
 * Maps rows of the existing Categories table without FreeSql schema sync. It carries the ID,
 * parent ID, the names and the CategoryNameES and CategoryName2ES columns, plus two image paths
 * that are computed rather than stored.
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
    public class CategoriesDto3 : DORVOLIO.Models.Dto.DataTableBase
    {
        [JsonProperty(), Column(IsIdentity = true), DisplayName("ID")]
        public System.Int32 CategoryID { get; set; }
        /// <summary>
        /// 类别详细图片
        /// </summary>
        [JsonProperty(), Column(IsIgnore = true), DisplayName("图片")]
        public string PhotoUrl
        {
            // Slashes in the name become dashes, so the name stays one path segment:
            // "Drinks/Juice" gives "Category/Drinks-Juice.jpg", and a null name gives
            // "Category/.jpg". The setter discards assignments, and IsIgnore keeps the property
            // out of the table.
            get => $"Category/{CategoryName?.Replace("/", "-")}.jpg";
            set { }
        }
        /// <summary>
        /// 顶级分类图片
        /// </summary>
        [JsonProperty(), Column(IsIgnore = true), DisplayName("顶级图片")]
        public string TopPhotoUrl
        {
            // Built from the parent ID alone, so a row left at the default CategoryParentID of 0
            // gives "CategoryParent/0.jpg".
            get => $"CategoryParent/{CategoryParentID}.jpg";
            set { }
        }

        [JsonProperty(), DisplayName("顶级分类ID")]
        public System.Int32 CategoryParentID { get; set; } = 0;

        [Column(StringLength = 200), JsonProperty(), DisplayName("类别ES")]
        public System.String CategoryNameES { get; set; }
        [Column(StringLength = 200), JsonProperty(), DisplayName("顶级分类ES")]
        public System.String CategoryName2ES { get; set; }

        /// <summary>
        /// An unset name is an empty string, which Required still rejects, since empty strings are
        /// disallowed by default. The {0} placeholder takes the display name.
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty(), Column(StringLength = 200), DisplayName("类别")]
        public System.String CategoryName { get; set; } = string.Empty;
        /// <summary>
        /// 顶级分类
        /// </summary>
        [JsonProperty(), Column(StringLength = 200), DisplayName("顶级分类")]
        public System.String CategoryName2 { get; set; } = string.Empty;
    }
}
