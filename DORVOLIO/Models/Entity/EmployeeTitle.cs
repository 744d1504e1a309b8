using System.ComponentModel;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using System.Collections.Generic;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 员工职称表
    /// </summary>
    /// <summary>
    /// Job title lookup: Title up to 50 characters, Description up to 200.
    /// </summary>
    [JsonObject(MemberSerialization.OptOut)]
    public class EmployeeTitle
    {

        /// <summary>
        /// ID
        /// </summary>
        /// <summary>
        /// Identity key assigned by the database on insert.
        /// </summary>
        [DisplayName("ID")]
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        /// <summary>
        /// 职称
        /// </summary>
        [DisplayName("职称")]
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Title { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        [JsonProperty]
        [Column(StringLength = 200)]
        public string Description { get; set; }

        /// <summary>
        /// 默认使用
        /// </summary>
        [DisplayName("默认使用")]
        public bool IsDefault { get; set; } = false;

        /// <summary>
        /// One-to-many join on Title, so employees are grouped by the text of their title, not by
        /// this row's ID. Renaming a title detaches its employees.
        /// </summary>
        [JsonProperty]
        [Navigate("Title", TempPrimary = "Title")]
        public virtual List<EmployeesLite> Details { get; set; }


    }
}
