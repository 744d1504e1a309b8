using System;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// One order (or one total row) of the tax report: base, VAT and surcharge per tax group
    /// 1..7 in the order of the tax list, the amount outside the list (BaseTotalSP) and the
    /// payment modes.
    /// </summary>
    public class OrderTaxDetails
    {
        public DateTime OrderDate { get; set; }
        public bool IsService { get; set; }

        public decimal Base1 { get; set; }
        public decimal Base2 { get; set; }
        public decimal Base3 { get; set; }
        public decimal Base4 { get; set; }
        public decimal Base5 { get; set; }
        public decimal Base6 { get; set; }
        public decimal Base7 { get; set; }

        public decimal Tax1 { get; set; }
        public decimal Tax2 { get; set; }
        public decimal Tax3 { get; set; }
        public decimal Tax4 { get; set; }
        public decimal Tax5 { get; set; }
        public decimal Tax6 { get; set; }
        public decimal Tax7 { get; set; }

        public decimal Req1 { get; set; }
        public decimal Req2 { get; set; }
        public decimal Req3 { get; set; }
        public decimal Req4 { get; set; }
        public decimal Req5 { get; set; }
        public decimal Req6 { get; set; }
        public decimal Req7 { get; set; }

        public decimal BaseTotalSP { get; set; }
        public decimal Cash { get; set; }
        public decimal VISA { get; set; }
        public decimal Bank { get; set; }
        public decimal PayOthers { get; set; }
        public decimal Vouchers { get; set; }
    }
}
