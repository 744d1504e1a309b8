/*
 * Reads customer group fields from the Customers table; DisableSyncStructure stops FreeSql from
 * changing that table's schema, and opt-out serialization puts every property in JSON.
 */
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Magicodes.ExporterAndImporter.Excel;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
    /// <summary>客户表</summary>
    [JsonObject(MemberSerialization.OptOut)]
    [Table(Name = "Customers", DisableSyncStructure = true)]
    public class CustomerGroupDto
    {
        public string CusGroupname { get; set; }
        public int CusGroup { get; set; }
        public bool UsePrice2 { get; set; }
    }

}
