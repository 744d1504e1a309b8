/*
 * Assigns a Spec to a product, one row per product and spec pair. Through its navigations, a
 * loaded row carries the Spec itself and the options of that Spec.
 */
using System.Collections.Generic;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace MiniProgramApi.Model
{
    [JsonObject(MemberSerialization.OptIn)]
    public class SpecList
    {
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int ID { get; set; }

        [Required(ErrorMessage = "商品ID不能为空")]
        [JsonProperty]
        public int? ProductID { get; set; }
        [Required(ErrorMessage = "型号分类ID不能为空")]
        [JsonProperty]
        public int? SpecID { get; set; }
        [JsonProperty]
        public string SpecName { get; set; }


        /// <summary>
        /// Resolves the Spec whose SpecID primary key equals this row's SpecID.
        /// </summary>
        [JsonProperty]
        [Navigate(nameof(SpecID))]
        public virtual Spec spec { get; set; }


        /// <summary>
        /// TempPrimary joins SpecChildList.SpecID to this row's SpecID rather than to ID, so the
        /// list holds every option of the Spec and not options tied to this product.
        /// </summary>
        [JsonProperty]
        [Navigate(nameof(SpecID), TempPrimary = nameof(SpecID))]
        public virtual List<SpecChildList> childList { get; set; }


        [JsonProperty]
        [Column(IsIgnore = true)]
        public string ibnumber { get; set; } = null;


    }
}
