/*
 * Defines Spec, a named group, and its SpecChildList option rows, joined one-to-many through
 * SpecChildList.SpecID. Spec exposes its options in two ways: as the serialized childList
 * collection, and as the unmapped childs string, a comma-joined list of option names built from
 * childList.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 商品型号类型
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Spec : DataTableBase
    {
        /// <summary>
        /// ID
        /// </summary>   
        [JsonProperty]
        [Column(IsIdentity = true)]
        [DisplayName("ID")]
        public int SpecID { get; set; }

        /// <summary>
        /// 分类名称
        /// </summary>      
        [Required(ErrorMessage = "{0}不能为空"), JsonProperty]
        [DisplayName("型号分类")]
        public string Name { get; set; }

        /// <summary>
        /// 分类对应详情
        /// </summary>    
        [JsonProperty]
        [Navigate(nameof(SpecChildList.SpecID))]
        public virtual List<SpecChildList> childList { get; set; }

        /// <summary>
        /// 详情
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("型号")]
        public string childs 
        { 
            get
            {
                // Builds the string on the first read and caches it, so later changes to childList
                // are not reflected. If childList is null at that first read, string.Empty is
                // cached. Loading childList afterwards still yields "" until childs is set back to
                // null.
                return _childs ?? (_childs = childListToString(childList));
            }
            set => _childs = value;
        }

        private string _childs;

        public static string childListToString(List<SpecChildList> childList)
        {
            if (childList == null) return string.Empty;
            // Joins the names in list order with no spaces; for example, options S, M and L give
            // "S,M,L". An empty list gives "", and a null name leaves an empty slot, as in "S,,L".
            string childs = string.Join(",", childList.Select(a => a.SpecChildName));
            return childs;
        }
    }

    /// <summary>
    /// 型号分类详情
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SpecChildList : DataTableBase
    {
        /// <summary>
        /// ID
        /// </summary>   
        [JsonProperty]
        [Column(IsIdentity = true)]
        [DisplayName("ID")]
        public int SpecChildListID { get; set; }

        /// <summary>
        /// 父类ID
        /// </summary>      
        [Required(ErrorMessage = "{0}不能为空"), JsonProperty]
        [DisplayName("分类ID")]
        public int? SpecID { get; set; }

        /// <summary>
        /// 类型名称
        /// </summary>      
        [Required(ErrorMessage = "{0}不能为空"), JsonProperty]
        [DisplayName("名称")]
        public string SpecChildName { get; set; }
    }
}
