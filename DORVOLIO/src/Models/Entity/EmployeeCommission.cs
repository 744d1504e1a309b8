/*
 * Maps a commission row that links EmpID and Oid to a commission integer, a subtotal, a total and
 * a date, for FreeSql and opt-in JSON.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class EmployeeCommission
    {
        /// <summary>
        /// As a non-nullable int, Commission maps to a not-null column, and an unset value is
        /// stored and serialized as 0. The same holds for EmpID and Oid.
        /// </summary>
        [JsonProperty]
        public int Commission { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? CommissionTotal { get; set; }

        [JsonProperty]
        public int EmpID { get; set; }

        [JsonProperty, Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public int Oid { get; set; }

        [JsonProperty]
        public int? OidFromEmp { get; set; }

        [JsonProperty]
        public DateTime? OrderDate { get; set; }

        [JsonProperty, Column(StringLength = -1)]
        public string Remark { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? Subtotal { get; set; }

    }
}
