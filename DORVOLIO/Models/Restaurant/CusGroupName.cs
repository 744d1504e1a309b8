/*
 * Customer group record with a database-generated CusGroupID, a name of up to 128 characters and a
 * nullable UsePrice2 flag that can be true, false or unset.
 */
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
    [JsonObject(MemberSerialization.OptOut)]

    public class CusGroupName : DataTableBase
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int CusGroupID { set; get; }


        [JsonProperty]
        [Column(StringLength = 128)]
        public string CusGroupname { set; get; }

        [JsonProperty]
        public bool? UsePrice2 { get; set; }
    }
}
