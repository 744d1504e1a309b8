/*
 * Maps a log entry with an identity key, timestamp, level, message, machine and request details,
 * and exception text. Under opt-in serialization only id and ShowMore carry JsonProperty, so the
 * log fields themselves are not written to JSON. ShowMore is excluded from the table by IsIgnore,
 * so it lives only in memory and is false on rows read back.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.AspNetUser
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Logrecords
    {

        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int id { get; set; }

        public DateTime LogDate { get; set; }

        public string LogLevel { get; set; }

        public string LogType { get; set; }

        public string Logger { get; set; }

        public string Message { get; set; }

        public string MachineName { get; set; }

        public string MachineIp { get; set; }

        public string NetRequestMethod { get; set; }

        public string NetRequestUrl { get; set; }

        public string NetUserIsauthenticated { get; set; }

        public string NetUserAuthtype { get; set; }

        public string NetUserIdentity { get; set; }

        public string Exception { get; set; }

        /// <summary>
        /// ShowMore
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public bool ShowMore { get; set; }

    }
}
