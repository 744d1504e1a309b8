/*
 * TransExpenseItem is a FreeSql-mapped table of expense items. Each row has a model name, a
 * display name, a project, a condition code, a Min and Max bound and a Value, with all amounts in
 * decimal(19,5).
 */
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using DORVOLIO.BaseModel.Attributes;
using DORVOLIO.Helper.DB;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class TransExpenseItem
    {
        [JsonProperty]
        public int? condition { get; set; }
        
        [JsonProperty][Column(IsIdentity = true)]
        public int ID { get; set; }
        
        /// <summary>
        /// Nothing here checks that MinValue does not exceed MaxValue, and either bound may be
        /// null.
        /// </summary>
        [JsonProperty][Column(DbType = "decimal(19,5)")]
        public decimal? MaxValue { get; set; }
        
        [JsonProperty][Column(DbType = "decimal(19,5)")]
        public decimal? MinValue { get; set; }
        
        [JsonProperty][Column(StringLength = 50)]
        public string Model { get; set; }
        
        [JsonProperty][Column(StringLength = 50)]
        public string ModelCnName { get; set; }
        
        [JsonProperty][Column(StringLength = 50)]
        public string Project { get; set; }
        
        [JsonProperty][Column(StringLength = 50)]
        public string Remark { get; set; }
        
        [JsonProperty][Column(DbType = "decimal(19,5)")]
        public decimal? Value { get; set; }
        
    }
}
