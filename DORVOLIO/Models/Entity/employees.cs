using System.ComponentModel;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using System;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 员工信息表
    /// </summary>
    /// <summary>
    /// Employee record; the string length limits are enforced by the database column sizes.
    /// </summary>
    [JsonObject(MemberSerialization.OptOut)]
    public class Employees : EmployeesLite
    {


        /// <summary>
        /// 代号
        /// </summary>
        [DisplayName("代号")]
        [JsonProperty]
        [Column(StringLength = 25)]
        public string TitleOfCourtesy { get; set; }

        /// <summary>
        /// 上级代号
        /// </summary>
        /// <summary>
        /// Nullable employee id; null means no value is set.
        /// </summary>
        [DisplayName("上级代号")]
        [JsonProperty]
        public int? ReportsTo { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 60)]
        public string Address { get; set; }

        /// <summary>
        /// 出生年月日
        /// </summary>
        [JsonProperty]
        public DateTime? BirthDate { get; set; }




        /// <summary>
        /// 城市
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 15)]
        public string City { get; set; }

        /// <summary>
        /// 国家
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 15)]
        public string Country { get; set; }

        /// <summary>
        /// 扩展号
        /// </summary>
        /// <summary>
        /// At most four characters; a longer extension will not fit the column.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 4)]
        public string Extension { get; set; }

        /// <summary>
        /// 名子
        /// </summary>
        /// <summary>
        /// FirstName allows 10 characters and LastName 20, so longer names fail or are cut by the
        /// database.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 10)]
        public string FirstName { get; set; }

        /// <summary>
        /// 雇佣日
        /// </summary>
        [JsonProperty]
        public DateTime? HireDate { get; set; }

        /// <summary>
        /// 照片
        /// </summary>
        /// <summary>
        /// Raw bytes, written to JSON as base64.
        /// </summary>
        [JsonProperty]
        public byte[] Photo { get; set; }

        /// <summary>
        /// 邮编
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 10)]
        public string PostalCode { get; set; }

        /// <summary>
        /// 地区
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 15)]
        public string Region { get; set; }




    }
}
