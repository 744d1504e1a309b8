using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// OrdersLite with the electronic-invoice columns of the Orders table: the UUID the tax
    /// authority returned ("0" = not sent yet), its number and note, and the E_Invoice row of the order.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Orders", DisableSyncStructure = true)]
    public class OrdersLite2 : OrdersLite
    {
        [JsonProperty]
        [Column(StringLength = 100)]
        public string EInvoiceUUID { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string EInvoiceNumber { get; set; }

        [JsonProperty]
        [Column(StringLength = 500)]
        public string EInvoiceNote { get; set; }

        [Navigate(nameof(OrderID))]
        public virtual E_Invoice EInvoice { get; set; }
    }
}
