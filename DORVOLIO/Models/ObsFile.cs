using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models
{
    /// <summary>
    /// Storage class of a file kept in object storage.
    /// </summary>
    public enum enumObsFile
    {
        Standard,
    }

    /// <summary>
    /// A file uploaded to object storage (HuaweiObsServices): its local name, the object name in
    /// the bucket and the ETag the upload returned. The newest row of a FileName is the one read back.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ObsFile
    {
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        [Column(StringLength = 500)]
        public string FileName { get; set; }

        [JsonProperty]
        [Column(StringLength = 500)]
        public string ObsName { get; set; }

        [JsonProperty]
        [Column(StringLength = 200)]
        public string ETag { get; set; }

        [JsonProperty]
        public enumObsFile Type { get; set; }

        [JsonProperty]
        [Column(StringLength = 20)]
        public string Extension { get; set; }

        [JsonProperty]
        public DateTime CreateTime { get; set; }
    }
}
