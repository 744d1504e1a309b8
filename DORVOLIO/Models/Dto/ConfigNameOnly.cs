/*
 * Minimal view of the Config table with only the ID, the user name and the hidden flag. There is
 * no opt-in JSON mode, so every public property is serialized. Here the name maps directly to the
 * UserID column, and User_hide is a plain non-nullable bool.
 */
using System.ComponentModel;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;


namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// 授权表
    /// </summary>
    [Table(Name = "Config", DisableSyncStructure = true)]
    public class ConfigNameOnly : DORVOLIO.Models.Dto.DataTableBase
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        [DisplayName("编号")]
        public int EmployeeID { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        [DisplayName("用户名")]
        public string UserID { get; set; }
        [JsonProperty(Required = Required.Default)]
        [DisplayName("隐藏")]
        public bool User_hide { get; set; }

    }
}
