namespace DORVOLIO.Model.Pay
{
    /// <summary>
    /// 结账信息: what the cashier entered when closing an order (amounts by pay mode, change, and the choices of the pay screen).
    /// </summary>
    public class Pay_Information
    {
        /// <summary>
        /// 单据金额: amount of the document
        /// </summary>
        public decimal 单据金额 { get; set; }
        /// <summary>
        /// 应收: amount still due
        /// </summary>
        public decimal 应收 { get; set; }
        /// <summary>
        /// 实收: amount handed over
        /// </summary>
        public decimal 实收 { get; set; }
        public decimal 找钱 { get; set; }
        public decimal 现金 { get; set; }
        public decimal 刷卡 { get; set; }
        public decimal 银行 { get; set; }
        public decimal 其他 { get; set; }
        /// <summary>
        /// Text the card terminal returned, printed on the ticket.
        /// </summary>
        public string 刷卡文本 { get; set; }
        public string 本单付款方式 { get; set; }
        public int 客户ID { get; set; }
        public bool 勾选发票 { get; set; }
        public bool 存入欠款列表 { get; set; }
        public bool 本单不付款 { get; set; }
        public bool 存入会员卡 { get; set; }
        public bool 使用客户预付款 { get; set; }
        public bool 打印代金券 { get; set; }
        public bool 重打 { get; set; }
        public bool 重打礼品单 { get; set; }
        public bool 礼品单 { get; set; }
    }
}
