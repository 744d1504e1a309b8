using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class FinancialList
    {
        [JsonProperty]
        public DateTime? Date { get; set; }

        [JsonProperty]
        public int? EmployeeID { get; set; }

        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public String Model { get; set; }

        [JsonProperty]
        public int? OrderID { get; set; }

        [JsonProperty]
        public int? PickUpOrderID { get; set; }

        [JsonProperty]
        public double? Quantity { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public String Remark { get; set; }

        [JsonProperty]
        public int? SupplierID { get; set; }

        [JsonProperty]
        public int? TransExpenseItemID { get; set; }

        [JsonProperty]
        [Column( DbType = "decimal(19,5)")]
        public decimal? Value { get; set; }
    }
}
