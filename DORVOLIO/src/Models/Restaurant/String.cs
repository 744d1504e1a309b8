using DORVOLIO.Models.Restaurant;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DORVOLIO.Models.Restaurant
{
    /// <summary>
    /// Inside this namespace the unqualified name String refers to this class, not System.String.
    /// The lowercase string keyword is unaffected.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class String
    {
        [JsonProperty]
        [Column(StringLength = 50)]
        public string LanguageName { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string LanguageString { get; set; }
    }
}
