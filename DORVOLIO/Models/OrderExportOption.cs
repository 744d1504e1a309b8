using DORVOLIO.Enums;

namespace DORVOLIO.Models
{
    /// <summary>
    /// Options of a document export: pack format (null = from the settings) and whether packs show
    /// decimals, whether the tax summary is printed and the summary text, and the OrderPro template.
    /// </summary>
    public class OrderExportOption
    {
        public 箱包格式? 箱包格式 { get; set; }
        public bool 箱包显示小数 { get; set; }
        public bool 打印税率信息 { get; set; }
        public string 税率信息 { get; set; }
        public bool IsOrderPro { get; set; }
    }
}
