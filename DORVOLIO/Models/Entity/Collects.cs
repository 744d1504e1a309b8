/*
 * Three FreeSql entity shapes with auto-properties and opt-in JSON. Collects links a customer,
 * identified by CustomerId and openId, to a ProductId together with the time collected. Color2
 * holds a code and two colour strings in unbounded text columns. ColorK maps onto a table named
 * Color and carries a name with nullable R, G and B components.
 */
using System;
using DORVOLIO.Models.Dto;

using System.ComponentModel.DataAnnotations;

using FreeSql.DataAnnotations;

using DORVOLIO.Extensions;

using BootstrapBlazor.Components;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Collects
    {
        /// <summary>
        /// Identity column; the database assigns it on insert.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int CollectId { get; set; }

        [JsonProperty]
        public int CustomerId { get; set; }


        [JsonProperty]
        [Column(StringLength =100)]
        public string openId { get; set; }


        [JsonProperty]
        public int ProductId { get; set; }

        [JsonProperty]

        public DateTime CollectTime { get; set; }


    }
    [JsonObject(MemberSerialization.OptIn)]
    public class Color2
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string Code { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string Color { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string ColorVB { get; set; }


    }
    /// <summary>
    /// The Table attribute points this class at the Color table, so the class name differs from the
    /// table it reads and writes.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Color")]
    public class ColorK
    {

        [JsonProperty]
        [Column(StringLength = 50)]
        public string ColorName { get; set; }

        [JsonProperty]
        public int? B { get; set; }

        [JsonProperty]
        public int? G { get; set; }

        [JsonProperty]
        public int? R { get; set; }


    }
}
