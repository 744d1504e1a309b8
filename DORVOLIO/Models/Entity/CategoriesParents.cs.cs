using DORVOLIO.Models.Dto;
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 顶级分类
    /// </summary>
    /// 序列化json时，只序列化有JsonProperty特性的属性
    /// <summary>
    /// Unlike the other tables, structure sync is not disabled, so FreeSql may create or alter
    /// CategoriesParents from these attributes when sync is on.
    /// </summary>
    [Newtonsoft.Json.JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "CategoriesParents")]
    public class CategoriesParents : DataTableBase
    {

        [JsonProperty]
        [Column(IsIdentity =true)]
        public int CategoryParentID { get; set; }

        [JsonProperty]
        [Column(StringLength =50)]
        [DisplayName("顶级分类")]
        public string CategoryParentName { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [JsonProperty]
        [DisplayName("排序")]
        public string Sort { get; set; }

        /// <summary>
        /// 隐藏
        /// </summary>
        [JsonProperty]
        [DisplayName("隐藏")]
        public bool Hide { get; set; } = false;

        [JsonProperty]
        [DisplayName("主CSS")]
        public string ItemClass { get; set; }

        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("顶级图片")]
        public string PhotoUrl { get => $"CategoryParent/{CategoryParentID}.jpg"; set { } }

        private string pic;

        /// <summary>
        /// 图片
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string PIC { get => pic; set => SetProperty(ref pic, value); }

        /// <summary>
        /// Not a column: serialized only, false until set.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public bool Synced { get; set; }

        [JsonProperty]
        [Navigate(nameof(CategoriesLite.CategoryParentID))]
        public virtual List<CategoriesLite> Categories { get; set; }
    }
}
