/*
 * Maps a product category to a FreeSql table and to JSON. Only members marked [JsonProperty] reach
 * JSON, so PrintCookTicket2, PrintCookTicketII and PrintGroup are stored in the table but left out
 * of serialized output. They are also ignored when JSON is read back.
 */
using FreeSql.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Common.Json;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Categories
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int CategoryID { get; set; }

        /// <summary>
        /// DataAnnotations validation rejects a null, empty or whitespace-only name with this
        /// message, and the column holds at most 50 characters.
        /// </summary>
        [Required(ErrorMessage = "类名不能为空")]
        [JsonProperty]
        [Column(StringLength = 50)]
        public string CategoryName { get; set; }

        [JsonProperty]
        [Column(StringLength = 200)]
        public string CategoryName2 { get; set; }

        /// <summary>
        /// A length of -1 maps to the database's unbounded text type instead of a fixed length.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Description { get; set; }

        [JsonProperty]
        [Column(StringLength = 3000)]
        public string fjson { get; set; }

        [JsonProperty]
        public byte[] Picture { get; set; }

        [JsonProperty]
        [Column(StringLength = 200)]
        public string Reserve_function { get; set; }

        [JsonProperty]
        public int? SupplierID { get; set; }

        [JsonProperty]
        [Column(StringLength = 200)]
        public string TimeStampPicture { get; set; }

        [JsonProperty]
        [Column(StringLength = 3000)]
        public string type1 { get; set; }
        [JsonProperty]
        public int? SellerID { get; set; }

        [JsonProperty]
        public bool? PrintCookTicket { get; set; }

        public bool? PrintCookTicket2 { get; set; }

        public bool? PrintCookTicketII { get; set; }

        public int? PrintGroup { get; set; }
    }
}
