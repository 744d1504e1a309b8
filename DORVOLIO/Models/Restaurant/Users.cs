/*
 * Maps the users table, named by the Table attribute, with an auto-increment ID, a CreateDate, a
 * numeric ver and nine 128-character string fields such as username, email, password, ip, Lang and
 * deviceToken.
 */
using System;
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = @"users")]
    public class Users
    {
        /// <summary>
        /// The database assigns ID on insert.
        /// </summary>
        [JsonProperty, Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public DateTime? CreateDate { get; set; }

        [JsonProperty, Column(StringLength = 128)]
        public string deviceToken { get; set; }

        [JsonProperty, Column(StringLength = 128)]
        public string email { get; set; }

        [JsonProperty, Column(StringLength = 128)]
        public string GUID { get; set; }

        [JsonProperty, Column(StringLength = 128)]
        public string ip { get; set; }

        [JsonProperty, Column(StringLength = 128)]
        public string Lang { get; set; }

        [JsonProperty, Column(StringLength = 128)]
        public string last_operation { get; set; }

        [JsonProperty, Column(StringLength = 128)]
        public string password { get; set; }

        [JsonProperty, Column(StringLength = 128)]
        public string sn { get; set; }

        [JsonProperty, Column(StringLength = 128)]
        public string username { get; set; }

        /// <summary>
        /// ver is numeric(18,0), which holds whole numbers of up to 18 digits with no fractional
        /// part, even though its C# type is decimal?.
        /// </summary>
        [JsonProperty, Column(DbType = "numeric(18,0)")]
        public decimal? ver { get; set; }
    }
}
