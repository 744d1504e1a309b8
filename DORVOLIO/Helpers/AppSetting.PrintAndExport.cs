/*
 * Holds the printing, export, back-office report, debugging, login and VeriFactu options of the
 * partial AppSetting class as public auto-properties, each with its default set in place. Every
 * property except PDF and ProductNameSplitChar carries a DisplayName plus a 特性 attribute that
 * names 平台 (Windows桌面 for every one here), a 分组 and, for some, a 子分组. These attributes only
 * describe the setting; nothing in this part reads them. There is no logic, shared state or call
 * order between the properties. The class declares INotifyPropertyChanged, but setting one of
 * these auto-properties does not itself raise PropertyChanged.
 */
namespace DORVOLIO.Helpers
{
    using BootstrapBlazor.Components;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    public partial class AppSetting : INotifyPropertyChanged
    {
        /// <summary>
        /// PDF is the only property here with neither DisplayName nor 特性, so anything that finds
        /// settings through those attributes will not see it.
        /// </summary>
        public bool PDF { get; set; } = false;//转出PDF
        /// <summary>
        /// This and the next flag share 子分组 "进货单" and are independent bools; the shown code does
        /// not make one depend on the other.
        /// </summary>
        [DisplayName("进货单打印备注")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, 子分组 = "进货单")]
        public bool A4PurchaseWithRemark { get; set; } = false;//A4进货单打印备注
        [DisplayName("进货单打印备注II")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, 子分组 = "进货单")]
        public bool A4PurchaseWithRemarkII { get; set; } = false;//A4进货单打印备注II
        /// <summary>
        /// BarcodePrinterFormat0 and BarcodePrinterFormat1 sit in 打印布局 with no 子分组, unlike the
        /// 打印服务器 and 导出 entries.
        /// </summary>
        [DisplayName("商品列表显示打印条码")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局)]
        public bool BarcodePrinterFormat0 { get; set; } = false;
        [DisplayName("打印标签1")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局)]
        public bool BarcodePrinterFormat1 { get; set; } = false;
        /// <summary>
        /// The three flags from here on share 子分组 "打印服务器" and each starts off.
        /// </summary>
        [DisplayName("打印通道3重定向到小票")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, 子分组 = "打印服务器")]
        public bool PrintA4_3_to_Ticket { get; set; } = false;//打印服务器A4通道3打印为小票
        [DisplayName("打印服务器:只打印指定通道")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, 子分组 = "打印服务器")]
        public bool PrintServerOnlyUseServerNo { get; set; } = false;
        [DisplayName("打印服务器打印后,单据改状态[锁定中]改[服务中]")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, 子分组 = "打印服务器")]
        public bool PrintServerAutoChangeOrderStatus { get; set; } = false;//明确普通单据打印过,自动更新为服务单据
        [DisplayName("VP关联订单")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.后台菜单)]
        public bool VpAssociatedOrder { get; set; } = false;//明确单据关联订单
        /// <summary>
        /// This is an int rather than a flag, and its 特性 alone sets MaxLength = 8. Its display text
        /// treats 0 as disabled, which matches the initializer.
        /// </summary>
        [DisplayName("打印条码:有量比折扣的情况下打印价格n,0为不启用")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, MaxLength = 8)]
        public int BarcodePrintWithQuantityDiscountPriceN { get; set; } = 0;
        // 导出与打印设置
        [DisplayName("导出Excel后自动打开所在文件夹")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, TextES = "Abrir carpeta cuando exporta Excel", 子分组 = "导出")]
        public bool AfterExportExcelLocatefile { get; set; } = false;//导出Excel后定位文件 
        /// <summary>
        /// Like the property above, this one gives a Spanish label through TextES. No other
        /// property in this part sets TextES.
        /// </summary>
        [DisplayName("导出PDF后自动打开所在文件夹")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, TextES = "Abrir carpeta cuando exporta PDF", 子分组 = "导出")]
        public bool AfterExportPDFLocatefile { get; set; } = false;//导出PDF后定位文件 
        [DisplayName("Excel默认导出到桌面EXP_PDF文件夹")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, 子分组 = "导出")]
        public bool ExportExcelToDefaultPath { get; set; } = false;//导出Excel默认导出到桌面EXP_PDF文件夹
        /// <summary>
        /// This uses BootstrapBlazor's AutoGenerateColumn with Visible = false instead of 特性, so a
        /// BootstrapBlazor table that generates its columns leaves it out.
        /// </summary>
        [DisplayName("商品多语言分隔符(中文/西文/其他信息)")]
        [AutoGenerateColumn(Visible = false)]
        public string ProductNameSplitChar { get; set; } = "";//商品多语言分隔符
        [DisplayName("启用 Rebu (二手货、艺术品、古董和收藏品进行转售)")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, 子分组 = "导出")]
        public bool RebuEnable { get; set; } = false;//patch Rebu
        /// <summary>
        /// RebuText has no 子分组, although RebuEnable, its companion flag, is in "导出".
        /// </summary>
        [DisplayName("Rebu 说明文字")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局)]
        public string RebuText { get; set; } = "";
        [DisplayName("导出Excel/Pdf文件带客户简称")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, 子分组 = "导出")]
        public bool ExportExcelWithClientShortName { get; set; } = false;//导出Excel/Pdf文件带客户简称 
        [DisplayName("导出Excel带客户资料和合计")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, 子分组 = "导出")]
        public bool ExportExcelWithClientInfoAndTotal { get; set; } = false;//导出Excel带客户资料和合计 
        [DisplayName("导出Excel/Pdf文件带客户名称")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, 子分组 = "导出")]
        public bool ExportExcelWithClientName { get; set; } = false;//导出Excel/Pdf文件带客户名称 
        [DisplayName("Excel模板:导出供应商资料")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, 子分组 = "导出")]
        public bool TemplateOrderA4WithSuppliersName { get; set; } = false;//导出模板附加供应商资料
        /// <summary>
        /// AfterCheckoutExportPath is a free string with no length limit in its attribute.
        /// </summary>
        [DisplayName("导出文件路径")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, 子分组 = "导出")]
        public string AfterCheckoutExportPath { get; set; } = "";
        /// <summary>
        /// ExportExcelPacksFormat is an int that defaults to 0. Unlike
        /// BarcodePrintWithQuantityDiscountPriceN, it has no MaxLength.
        /// </summary>
        [DisplayName("导出的箱包格式")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, 子分组 = "导出")]
        public int ExportExcelPacksFormat { get; set; } = 0;//导出时箱包格式化
        [DisplayName("导出的箱包格式使用小数")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, 子分组 = "导出")]
        public bool ExportExcelPacksFormatWithNumerical { get; set; } = false;//导出时箱包格式使用小数
        /// <summary>
        /// This is the only property in 子分组 "定制".
        /// </summary>
        [DisplayName("票脚号码自定义[#596]")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, 子分组 = "定制")]
        public bool TicketFootCustomization596 { get; set; } = false;
        [DisplayName("导出单据附加发票号码到备注")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, 子分组 = "导出")]
        public bool ExpOrderWithInvoiceID { get; set; } = false;//单据显式发票号码
        /// <summary>
        /// This template string and the ExpOrderWithInvoiceID flag above it are separate settings;
        /// nothing here links one to the other.
        /// </summary>
        [DisplayName("导出单据附加发票号码到备注模板")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, 子分组 = "导出")]
        public string ExpOrderWithInvoiceIDTemplate { get; set; } = "";//单据显式发票号码
        [DisplayName("导出Excel不需要样式")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, 子分组 = "导出")]
        public bool ExcelTableStylesNone { get; set; } = false;
        [DisplayName("导出Excel不需要筛选")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.打印布局, 子分组 = "导出")]
        public bool ExcelNoAutoFilter { get; set; } = false;
        /// <summary>
        /// The properties from here to TaxReportUseDetailesListTotal sit mostly in 后台菜单 and have no
        /// 子分组.
        /// </summary>
        [DisplayName("导出单据使用名称替换条码")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.后台菜单)]
        public bool ExpOrderWithName { get; set; } = false;
        [DisplayName("VP过滤VO单据")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.后台菜单)]
        public bool VPfiltersVO { get; set; } = false;
        /// <summary>
        /// VPfiltersVOwithAmount is a separate flag from VPfiltersVO, so the two can be set in any
        /// combination.
        /// </summary>
        [DisplayName("VP过滤VO单据并过滤金额")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.后台菜单)]
        public bool VPfiltersVOwithAmount { get; set; } = false;
        [DisplayName("新报表中心菜单分组")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.后台菜单)]
        public bool ReportAdvanceMenuWithGroup { get; set; } = false;
        [DisplayName("VO也显示无税号客户")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.后台菜单)]
        public bool VOfilterTaxNumber { get; set; } = false;
        [DisplayName("发票税务详单:兼容0%税率[#731]")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.后台菜单)]
        public bool TaxReportCompatibleTaxRate0 { get; set; } = false;
        [DisplayName("Mod347显示季度数据")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.后台菜单)]
        public bool Mod347WIth4S { get; set; } = false;
        /// <summary>
        /// This is the only property in group A4设置.
        /// </summary>
        [DisplayName("导出Excel/Html需要身份验证")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.A4设置)]
        public bool ExportExcelHtmlRequiredAuthentication { get; set; } = false;
        [DisplayName("发票时间段税率统计使用详单合计")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.后台菜单)]
        public bool TaxReportUseDetailesListTotal { get; set; } = false;
        [DisplayName("导出Excel/Word带图片:附加名称2")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.后台菜单)]
        public bool ExpBatchWithPhotoAndName2 { get; set; } = false;
        /// <summary>
        /// The DisplayName after the semicolon on this line belongs to TaxReportFreePosRemark
        /// below, not to A4Issue1661. A4Issue1661 is the only property in group 通用.
        /// </summary>
        [DisplayName("打印大票#1661")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.通用)]
        public bool A4Issue1661 { get; set; } = false;[DisplayName("显示备注II")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.后台菜单)]
        public bool TaxReportFreePosRemark { get; set; } = false;
        /// <summary>
        /// The properties from here to BackupBeforeBatchOperation all sit in group 调试, and each
        /// bool among them starts off.
        /// </summary>
        [DisplayName("调试SQL")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.调试)]
        public bool UseMonitorCommand { get; set; } = false;
        /// <summary>
        /// No initializer, so DebugLevel starts at the zero value of 调试常量.调试级别, unlike the
        /// explicit defaults around it.
        /// </summary>
        [DisplayName("调试级别")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.调试)]
        public 调试常量.调试级别 DebugLevel { get; set; }
        [DisplayName("监控连接池")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.调试)]
        public bool UseMonitorPoolStatistics { get; set; } = false; //使用监控连接池
        [DisplayName("预热数据连接")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.调试)]
        public bool WarmupDataConnection { get; set; } = false; //预热数据连接
        [DisplayName("显示 DGV_DataError")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.调试)]
        public bool DGV_DataError { get; set; } = false;
        [DisplayName("关闭错误日志")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.调试)]
        public bool EnableBugReport { get; set; } = false;
        [DisplayName("批量操作前备份商品表")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.调试)]
        public bool BackupBeforeBatchOperation { get; set; } = false; //批量操作前备份商品表
        /// <summary>
        /// AutoLoginUsername is the only property in group 登录.
        /// </summary>
        [DisplayName("自动登录用户名")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.登录)]
        public string AutoLoginUsername { get; set; } = "";
        /// <summary>
        /// This is the only property here whose 特性 sets 加密, and it sets it explicitly to false.
        /// </summary>
        [DisplayName("电子发票授权码")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.VeriFactu, 加密 = false)]
        public string EInvoiceCode { get; set; } = "";
        /// <summary>
        /// There is no initializer, but a bool auto-property still starts as false, the same
        /// default the other flags state outright.
        /// </summary>
        [DisplayName("单据列表显示电子发票")]
        [特性(平台 = Enums.平台.Windows桌面, 分组 = Enums.设置分组.VeriFactu)]
        public bool OrderlistShowEInvoiceUUID { get; set; }//VeriFactu
    }
}
