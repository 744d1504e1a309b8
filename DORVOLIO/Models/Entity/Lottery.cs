using System;
using System.Collections.Generic;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 抽奖: a draw open to receipts whose total reaches Amount; Details are its prizes.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Lottery
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string Name { get; set; }

        /// <summary>
        /// Lowest receipt total that takes part in this draw.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal Amount { get; set; }

        [JsonProperty]
        public bool Enable { get; set; }

        [Navigate(nameof(LotteryDetails.LotteryID))]
        public virtual List<LotteryDetails> Details { get; set; }

        private static readonly Random random = new Random();

        /// <summary>
        /// Draws one prize: each prize wins with its Probability (percent of all draws), tried in
        /// list order on one number from 0 to 100; when none wins, a result with ID -1 named
        /// "[未中奖]" (no prize) is returned.
        /// </summary>
        public LotteryDetails LotteryGo()
        {
            double r;
            lock (random) r = random.NextDouble() * 100;
            double upTo = 0;
            foreach (var item in Details ?? new List<LotteryDetails>())
            {
                upTo += item.Probability;
                if (r < upTo) return item;
            }
            return new LotteryDetails { ID = -1, LotteryID = ID, Name = "[未中奖]" };
        }
    }

    /// <summary>
    /// A prize of a draw and its chance in percent.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class LotteryDetails
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public int LotteryID { get; set; }

        [JsonProperty]
        [Column(StringLength = 200)]
        public string Name { get; set; }

        [JsonProperty]
        public double Probability { get; set; }
    }

    /// <summary>
    /// The prize drawn for a receipt ("抽奖中" while drawing), so a reprint shows the same prize.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class LotteryLog
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public int OrderID { get; set; }

        [JsonProperty]
        [Column(StringLength = 200)]
        public string Name { get; set; }
    }
}
