/*
 * Maps the String table to StringKK through the Table attribute. Each row holds two 50-character
 * strings, LanguageName and LanguageString.
 */
using System;
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = @"String")]
    public class StringKK
    {
        [JsonProperty, Column(StringLength = 50)]
        public string LanguageName { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string LanguageString { get; set; }
    }
}
