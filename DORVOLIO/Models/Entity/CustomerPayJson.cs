using System;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// One order settled by a customer payment (CustomerPay.fjson): the order ID, its pay mode
    /// ("0" cash, "1" card, "2" other, "3" bank), the amount and the order date.
    /// </summary>
    public class CustomerPayJson
    {
        public int OID { get; set; }

        public string PayMode { get; set; }

        public decimal Amount { get; set; }

        public DateTime OrderDate { get; set; }
    }
}
