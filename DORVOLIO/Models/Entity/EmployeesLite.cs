using System.ComponentModel;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 员工信息表
    /// </summary>
    [JsonObject(MemberSerialization.OptOut), Table(Name="Employees", DisableSyncStructure = true)]
    public class EmployeesLite
    {
        /// <summary>
        /// ID
        /// </summary>
        [DisplayName("ID")]
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int EmployeeID { get; set; }

        /// <summary>
        /// 职称
        /// </summary>
        [DisplayName("职称")]
        [JsonProperty]
        [Column(StringLength = 30)]
        public string Title { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [DisplayName("姓名")]
        [JsonProperty]
        [Column(StringLength = 20)]
        public string LastName { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        [DisplayName("电话")]
        [JsonProperty]
        [Column(StringLength = 24)]
        public string HomePhone { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Notes { get; set; }

        /// <summary>
        /// 默认使用
        /// </summary>
        [DisplayName("默认")]
        public bool IsDefault { get; set; } = false;


    }
}
