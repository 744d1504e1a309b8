/*
 * Table1 is a FreeSql-mapped table with a generated ID and two nullable short columns.
 */
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using DORVOLIO.BaseModel.Attributes;
using DORVOLIO.Helper.DB;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Table1
    {
        /// <summary>
        /// short holds values from -32768 to 32767, so larger numbers overflow on assignment.
        /// </summary>
        [JsonProperty]
        public short? Auto { get; set; }
        
        [JsonProperty]
        public short? Eighteen { get; set; }
        
        [JsonProperty][Column(IsIdentity = true)]
        public int ID { get; set; }
        
    }
}
