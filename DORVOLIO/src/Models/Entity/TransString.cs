/*
 * Entity of thirteen unbounded text fields plus an identity key. It maps to a table named after
 * the class because no Table attribute is given. Opt-in serialization means only members marked
 * JsonProperty are written to JSON.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class TransString
    {
        /// <summary>
        /// The database generates this value on insert; FreeSql leaves identity columns out of
        /// INSERT statements.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        /// <summary>
        /// A StringLength of -1 makes FreeSql use the provider's maximum-length text type, such as
        /// nvarchar(max) on SQL Server, so stored values have no length cap.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String1 { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string String10 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String11 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String12 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String13 { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string String2 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String3 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String4 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String5 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String6 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String7 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String8 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String9 { get; set; }
    }
}
