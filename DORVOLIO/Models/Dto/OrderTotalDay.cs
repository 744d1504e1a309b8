namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// 日总结: today's takings, all orders (DayTotal) and the invoiced ones (DayTotalF), each also
    /// without card payments (SinVisa), and the invoiced cash.
    /// </summary>
    public class OrderTotalDay
    {
        public decimal DayTotal { get; set; }
        public decimal DayTotalSinVisa { get; set; }
        public decimal DayTotalF { get; set; }
        public decimal DayTotalFSinVisa { get; set; }
        public decimal DayTotalFCash { get; set; }
    }
}
