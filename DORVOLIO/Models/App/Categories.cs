/*
 * Describes one category row for FreeSql to map and Json.NET to serialize. Opt-in serialization
 * writes only members marked JsonProperty, and the string members start empty, so a new instance
 * holds no nulls until one is assigned.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.App
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Categories
    {
        /// <summary>
        /// Identity column: the database assigns the value on insert.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int CategoryID { get; set; }
        [JsonProperty]
        [Column(DbType = "TEXT")]
        public string CategoryName { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "TEXT")]
        public string Description { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "TEXT")]
        public string CategoryName2 { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "TEXT")]
        public string Reserve_function { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "TEXT")]
        public string type1 { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "")]
        public string CategoryName1 { get; set; } = string.Empty;
    }
}
