namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// Volume discounts of a product (the fjson2 column): while DiscountRatioOn, tier N applies from
    /// DiscountRatioN units at DiscountRatioPriceN (0 = the product's UnitPriceN).
    /// </summary>
    public class ProductsJson2
    {
        public bool DiscountRatioOn { get; set; }

        public decimal DiscountRatio2 { get; set; }
        public decimal DiscountRatioPrice2 { get; set; }
        public decimal DiscountRatio3 { get; set; }
        public decimal DiscountRatioPrice3 { get; set; }
        public decimal DiscountRatio4 { get; set; }
        public decimal DiscountRatioPrice4 { get; set; }
        public decimal DiscountRatio5 { get; set; }
        public decimal DiscountRatioPrice5 { get; set; }
        public decimal DiscountRatio6 { get; set; }
        public decimal DiscountRatioPrice6 { get; set; }
        public decimal DiscountRatio7 { get; set; }
        public decimal DiscountRatioPrice7 { get; set; }
        public decimal DiscountRatio8 { get; set; }
        public decimal DiscountRatioPrice8 { get; set; }
    }
}
