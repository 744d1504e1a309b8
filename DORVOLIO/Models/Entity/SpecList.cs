/*
 * Links a product to a spec category and exposes that category's child names as one
 * comma-separated string.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Models.Dto;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 型号列表
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SpecList : DataTableBase
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
        /// <summary>
        /// ProductID and SpecID are nullable for binding, but Required makes validation reject a
        /// null value.
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty]
        [DisplayName("商品ID")]
        public int? ProductID { get; set; }
        [Required(ErrorMessage = "{0}不能为空")]
        [JsonProperty]
        [DisplayName("型号分类ID")]
        public int? SpecID { get; set; }
        [JsonProperty(Required = Required.Default)]
        [DisplayName("型号分类")]
        public string SpecName { get; set; }

        [JsonProperty(Required = Required.Default)]
        [Navigate("SpecID")]
        public virtual Spec spec { get; set; }

        /// <summary>
        /// TempPrimary matches SpecChildList rows on this row's SpecID instead of on its ID.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        [Navigate("SpecID", TempPrimary = "SpecID")]
        public virtual List<SpecChildList> childList { get; set; }

        private string _childs;
        [JsonProperty(Required = Required.Default)]
        [Column(IsIgnore = true)]
        [DisplayName("型号")]
        public string childs
        {
            // Builds the string on first read and then caches it: children "S", "M" and "L" give
            // "S,M,L". A null list caches an empty string, and later changes to childList do not
            // show until the setter stores null to clear the cache.
            get { return _childs ?? (_childs = childListToString(childList)); }
            set { _childs = value; }
        }


        public static string childListToString(List<SpecChildList> childList){
            if (childList == null) return string.Empty;
            return string.Join(",",childList.Select(a =>a.SpecChildName));
        }

    }

}
