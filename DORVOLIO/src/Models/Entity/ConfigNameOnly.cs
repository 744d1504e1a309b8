/*
 * Maps two columns of the Config table; with structure sync disabled, FreeSql leaves the table's
 * other columns untouched.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    [Table(Name = "Config", DisableSyncStructure = true)]
    public class ConfigNameOnly
    {

        [JsonProperty]
        [Column(StringLength = 50)]
        public string UserID { get; set; }
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int EmployeeID { get; set; }
    }
}
