using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using FreeSql.DataAnnotations;
namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// With opt-in serialization only members marked JsonProperty reach JSON; the constructor and
    /// any unmarked member are skipped.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductUpdateLog
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
        [JsonProperty]
        public int ProductID { get; set; }
        public ProductUpdateLog()
        {
        }
        /// <summary>
        /// The column is fixed at 18 characters, so a shorter stamp is padded with trailing spaces
        /// when read back and a longer one does not fit.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "nchar(18)")]
        public  String UpdateTimeStamp { get; set; }

    }
}
