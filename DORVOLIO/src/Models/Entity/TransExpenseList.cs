/*
 * TransExpenseList is a FreeSql-mapped table of expense entries. Each entry records an employee
 * and order, a date, a quantity and a value. It refers to a TransExpenseItem only by the plain
 * TransExpenseItemID.
 */
using System;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using DORVOLIO.BaseModel.Attributes;
using DORVOLIO.Helper.DB;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class TransExpenseList
    {
        [JsonProperty]
        public DateTime? Date { get; set; }
        
        [JsonProperty]
        public int? EmployeeID { get; set; }
        
        [JsonProperty][Column(IsIdentity = true)]
        public int ID { get; set; }
        
        [JsonProperty][Column(StringLength = 50)]
        public string Model { get; set; }
        
        [JsonProperty]
        public int? OrderID { get; set; }
        
        [JsonProperty]
        public int? Quantity { get; set; }
        
        [JsonProperty][Column(StringLength = 50)]
        public string Remark { get; set; }
        
        /// <summary>
        /// No navigation is declared for this column, so the database does not enforce that the
        /// referenced item exists.
        /// </summary>
        [JsonProperty]
        public int? TransExpenseItemID { get; set; }
        
        [JsonProperty][Column(DbType = "decimal(19,5)")]
        public decimal? Value { get; set; }
        
    }
}
