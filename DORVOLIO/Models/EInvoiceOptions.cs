namespace DORVOLIO.Models
{
    /// <summary>
    /// Settings the invoicing of a closed order reads: document type and serie choice, invoice percent,
    /// points, the company data sent to the e-invoice services and the pay-screen texts.
    /// </summary>
    public class EInvoiceOptions
    {
        /// <summary>
        /// Connection to use; null uses the selected branch or the session connection.
        /// </summary>
        public IFreeSql fsql { get; set; }
        public string CompanyName { get; set; }
        public string TaxNo { get; set; }
        public string Sys_Default_Currency { get; set; } = "Euros";
        public string paid_txt { get; set; }
        public int MainSaleDiamelBits { get; set; } = 2;
        /// <summary>
        /// Share of the sales invoiced (0..100).
        /// </summary>
        public int INVOICE_PERCENT { get; set; }
        public bool Force36 { get; set; }
        public bool TaxTypeToAllType { get; set; }
        public bool minTotal2Invoice { get; set; }
        public decimal minTotal2InvoiceValue { get; set; }
        public bool Use3SerialFacturaID { get; set; }
        public bool try_use3serie { get; set; }
        public bool 启用发票单类型 { get; set; }
        public bool ManualActivateFacturaID3 { get; set; }
        public bool F3_default_albaran { get; set; }
        public bool F3_VISA_default_albaran { get; set; }
        public bool Close_RE_Final { get; set; }
        public bool CheckBoxTaxDetailsAlb { get; set; }
        public string InvoicePrefix_Two { get; set; }
        public bool FacturaNoStock { get; set; }
        public bool OrderReturnToXX2 { get; set; }
        public bool ReturnToXX退至欠款单据 { get; set; }
        public bool use_paid_decimal_value { get; set; }
        public bool include_points { get; set; }
        public bool include_points2 { get; set; }
        public decimal pointsValue { get; set; }
        public decimal pointsWordsValue { get; set; }
        public decimal pointsValue2 { get; set; }
        public decimal pointsWordsValue2 { get; set; }
    }
}
