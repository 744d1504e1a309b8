/*
 * Holds order totals for one status: a ticket count, a date unit and three money totals.
 */
namespace DORVOLIO.Models.Dto
{
    public class OrdersTemp
    {
        public string Status { get; set; }
        public int TicketCount { get; set; }
        public int DateUnit { get; set; }
        public decimal TotalNeedPay { get; set; }
        public decimal Profits { get; set; }
        public decimal Total { get; set; }
    }
}
