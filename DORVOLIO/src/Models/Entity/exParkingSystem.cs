/*
 * Maps a parking record with a plate text, an optional order id, entry and exit times, a ticket
 * number and a decimal(19,5) total, for FreeSql and opt-in JSON.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class exParkingSystem
    {
        [JsonProperty, Column(StringLength = 100)]
        public string CarNumber { get; set; }

        [JsonProperty]
        public int? OrderID { get; set; }

        [JsonProperty]
        public DateTime? ParkInDate { get; set; }

        [JsonProperty, Column(IsIdentity = true)]
        public int ParkingID { get; set; }

        /// <summary>
        /// Because the exit time is nullable, a row can be saved before ParkOutDate is known.
        /// </summary>
        [JsonProperty]
        public DateTime? ParkOutDate { get; set; }

        [JsonProperty, Column(StringLength = 100)]
        public string TicketNo { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? Total { get; set; }

    }
}
