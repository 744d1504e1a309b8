/*
 * Opt-in JSON view of the Suppliers table with the ID, the company name and the hidden flag. None
 * of its setters raise PropertyChanged.
 */
using System.ComponentModel;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// 供应商登记
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Suppliers", DisableSyncStructure = true)]
    public class SuppliersNameOnly : DORVOLIO.Models.Dto.DataTableBase
    {         
        [JsonProperty]
        [Column(IsIdentity = true)]
        [DisplayName("序号")]
        public int SupplierID
        {
            get; set;
        }
        [JsonProperty]
        [DisplayName("名称")]
        public string CompanyName
        {
            get; set;
        } 

        /// <summary>
        /// Nullable, so null is a third state besides true and false.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        [DisplayName("隐藏")]
        public bool? hide { get; set; }

    }
}
