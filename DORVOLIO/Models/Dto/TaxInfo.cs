/*
 * Holds the totals for one tax rate. Callers set the stored amounts, and the read-only properties
 * work out the tax amount and the values to print. Each print property returns null when its rate
 * or amount is zero, so that callers can leave it out.
 */
namespace DORVOLIO.Models.Dto
{
    public class TaxInfo
    {
        public int Count { get; set; }
        public decimal Quantity { get; set; }
        public decimal AttachTax {get;set;}
        public float Tax { get; set; }
        public decimal TaxTotal
        {
            get
            {
                // The tax is what remains of SubTotal after the base and Req amounts. For example,
                // SubTotal 121, BaseTotal 100 and ReqTotal 0 give 21, and a zero Tax gives 0.
                return Tax != 0 ? SubTotal - BaseTotal - ReqTotal : decimal.Zero;
            }
        }
        public decimal BaseTotal { get; set; }
        public decimal BaseTotalBak { get; set; }
        public float Req { get; set; }
        public decimal ReqTotal { get; set; }
        public decimal SubTotal { get; set; }
        public decimal TaxTotalSpec { get; set; }

        public string TaxPrint
        {
            // A nonzero TaxTotalSpec takes precedence and prints a fixed label. Otherwise the rate
            // is multiplied by 100 before printing, and a zero rate gives null.
            get { return TaxTotalSpec != decimal.Zero ? "Suma" : Tax != 0 ? (Tax * 100).ToString() : null; } 
        }

        public decimal? TaxTotalPrint
        {
            // Follows the same order as TaxPrint, so the printed label and the printed amount
            // always come from the same branch.
            get { return TaxTotalSpec != decimal.Zero ? TaxTotalSpec : Tax != 0 ? SubTotal - BaseTotal - ReqTotal : (decimal?)null; } 
        }

         public float? ReqPrint
        {
            get { return Req != 0 ? Req : (float?)null; } 
        }
          public decimal? ReqTotalPrint
        {
            get { return ReqTotal != decimal.Zero ? ReqTotal : (decimal?)null; } 
        }
    }
}
