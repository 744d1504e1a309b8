/*
 * Keeps one named cart per row, with its contents held as text of up to 3000 characters in
 * Cartvalue and a CartID that the database assigns on insert.
 */
using FreeSql.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Common.Json;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Cart
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int CartID { get; set; }

        [JsonProperty]
        [Column(StringLength = 128)]
        public string Cartname { get; set; }

        [JsonProperty]
        [Column(StringLength = 3000)]
        public string Cartvalue { get; set; }
    }
}
