/*
 * Maps an employee record for FreeSql with sized text columns, unbounded notes, a binary photo and
 * a nullable ReportsTo id. Every member carries [JsonProperty], so JSON includes them all. Each
 * StringLength sets the column size, and text longer than it does not fit the column.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Employees
    {
        [JsonProperty, Column(StringLength =60)]
        public string Address { get; set; }

        [JsonProperty]
        public DateTime? BirthDate { get; set; }

        [JsonProperty, Column(StringLength = 15)]
        public string City { get; set; }

        [JsonProperty, Column(StringLength = 15)]
        public string Country { get; set; }

        [JsonProperty, Column(IsIdentity = true)]
        public int EmployeeID { get; set; }

        [JsonProperty, Column(StringLength = 4)]
        public string Extension { get; set; }

        /// <summary>
        /// Only 10 characters are allowed, so longer values exceed the column.
        /// </summary>
        [JsonProperty, Column(StringLength = 10)]
        public string FirstName { get; set; }

        [JsonProperty]
        public DateTime? HireDate { get; set; }

        [JsonProperty, Column(StringLength = 24)]
        public string HomePhone { get; set; }

        [JsonProperty, Column(StringLength = 20)]
        public string LastName { get; set; }

        [JsonProperty, Column(StringLength = -1)]
        public string Notes { get; set; }

        /// <summary>
        /// Newtonsoft.Json writes these bytes as a base64 string.
        /// </summary>
        [JsonProperty]
        public byte[] Photo { get; set; }

        [JsonProperty, Column(StringLength = 10)]
        public string PostalCode { get; set; }

        [JsonProperty, Column(StringLength = 15)]
        public string Region { get; set; }

        /// <summary>
        /// ReportsTo holds another EmployeeID by value only, and with no Navigate attribute FreeSql
        /// does not load the referenced row.
        /// </summary>
        [JsonProperty]
        public int? ReportsTo { get; set; }

        [JsonProperty, Column(StringLength = 30)]
        public string Title { get; set; }

        [JsonProperty, Column(StringLength = 25)]
        public string TitleOfCourtesy { get; set; }

    }
}
