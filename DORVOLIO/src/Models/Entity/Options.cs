using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Options
    {
        [JsonProperty]
        [Column(StringLength = 128)]
        public String Colorvalue { get; set; }

        [JsonProperty]
        [Column(IsIdentity = true)]
        public int OptionID { get; set; }

        /// <summary>
        /// The property is named OptionsK because a member cannot share its enclosing class name
        /// Options; the column attribute maps it back to a column called Options, while JSON uses
        /// the property name OptionsK.
        /// </summary>
        [JsonProperty]
        [Column(Name = "Options", StringLength = 300)]
        public String OptionsK { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public String Sort { get; set; }

        /// <summary>
        /// The lowercase property name is used as is for both the column and the JSON key, so
        /// renaming it changes the stored and serialized name.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 300)]
        public String type { get; set; }
    }
}
