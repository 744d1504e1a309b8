/*
 * Maps a row that pairs a language name and string with a tax type code and name. No column is
 * marked as the primary key.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;


namespace DORVOLIO.Models.Member
{
    /// <summary>
    /// Inside this namespace the name String refers to this class, while the lowercase string
    /// keyword still means System.String.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class String
    {
        [JsonProperty]
        [Column(StringLength = 50)]
        public string LanguageName { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string LanguageString { get; set; }

        [JsonProperty]
        public int? TaxType { get; set; }

        [JsonProperty]
        [Column(DbType = "nchar(20)")]
        public string TaxTypeName { get; set; }
    }
}
