namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// Price tracking of a product for a customer: the price the customer last paid (null = none to
    /// show) and the price the system offers now.
    /// </summary>
    public class CustomerPriceTrack
    {
        public decimal? 客户定价 { get; set; }
        public decimal 系统定价 { get; set; }
    }
}
