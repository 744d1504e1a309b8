using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Ticket number of an order per workstation name, device and invoice series (FacturaID 0..3):
    /// numbers run 1, 2, 3 … for each name, series and device.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class OrderTicket
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public long NowOrderID { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string WorkstationName { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string NowWorkstationID { get; set; }

        [JsonProperty]
        public int FacturaID { get; set; }

        [JsonProperty]
        public int TicketNum { get; set; }
    }
}
