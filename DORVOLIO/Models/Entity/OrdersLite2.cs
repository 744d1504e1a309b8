using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// OrdersLite with the E_Invoice row of the order.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Orders", DisableSyncStructure = true)]
    public class OrdersLite2 : OrdersLite
    {
        [Navigate(nameof(OrderID))]
        public virtual E_Invoice EInvoice { get; set; }
    }
}
