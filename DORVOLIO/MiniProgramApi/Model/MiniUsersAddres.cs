/*
 * Stores one postal and contact address per row for a mini-program user. MiniUsers.addres loads
 * every row whose MiniUserID equals that user's ID, so a user can own many addresses. The Required
 * and StringLength annotations only reject input where DataAnnotations validation runs, while the
 * Column lengths size the database columns.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace MiniProgramApi.Model
{
    /// <summary>
    /// OptIn means any property added later without JsonProperty is left out of JSON output and
    /// ignored on input.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class MiniUsersAddres
    {

        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int ID { get; set; }


        /// <summary>
        /// This foreign key is nullable, so a row with null here belongs to no user and no
        /// MiniUsers.addres list loads it.
        /// </summary>
        [JsonProperty]
        public int? MiniUserID { get; set; }


        [JsonProperty]
        [Column(StringLength = 50)]
        [Required(ErrorMessage = "客户名不能为空")]
        public string CustomerName { get; set; }


        [JsonProperty]
        [Required(ErrorMessage = "客户名不能为空")]
        [Column(StringLength = 50)]
        public string LinkmanPhone { get; set; }


        [JsonProperty]
        [Required(ErrorMessage = "街道地址不能为空")]
        [Column(StringLength = 200)]
        public string Street { get; set; }


        [JsonProperty]
        [Required(ErrorMessage = "邮政编码不能为空")]
        [Column(StringLength = 50)]
        public string Zip { get; set; }

        [JsonProperty]
        [Required(ErrorMessage = "城市不能为空")]
        [Column(StringLength = 100)]
        public string City { get; set; }


        [JsonProperty]
        [Column(StringLength = 100)]
        public string Province { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string Country { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string County { get; set; }

        /// <summary>
        /// At 500 characters, this is the widest column in the table.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 500)]
        public string Adder { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string Sheet { get; set; }

        /// <summary>
        /// Defaults to an empty string, so a new address stores and serializes "" rather than null
        /// when no tax number is given.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 50)]
        public string TaxNumber { get; set; } = string.Empty;//税号

    }
}
