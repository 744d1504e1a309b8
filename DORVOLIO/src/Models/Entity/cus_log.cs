/*
 * Maps a log row that ties CID to a date, an employee text and two amounts, for FreeSql and opt-in
 * JSON.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class cus_log
    {
        [JsonProperty, Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public int CID { get; set; }

        [JsonProperty]
        public DateTime? OrderDate { get; set; }

        [JsonProperty, Column(StringLength = -1)]
        public string Employye { get; set; }

        /// <summary>
        /// SubTotal and Suma are strings in C#, while the column is declared decimal(19,5), so the
        /// written values must be numeric text.
        /// </summary>
        [JsonProperty,Column(DbType = "decimal(19,5)")]
        public String SubTotal { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public String Suma { get; set; }

    }
}
