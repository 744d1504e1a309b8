/*
 * Declares part of the application's settings model as plain auto-properties, each with a default
 * value. Every property carries a DisplayName label and a 特性 attribute naming its platform, its
 * group and sometimes a sub-group, plus optional flags such as 加密 or MaxLength. The sections cover
 * the Redsys card terminal, the external price and advertising display, edition feature switches,
 * customer options and the mini-program. No logic or shared state sits here beyond these values.
 */
using BootstrapBlazor.Components;
using System;
using System.ComponentModel;

namespace DORVOLIO.Helpers
{
    public partial class AppSetting : INotifyPropertyChanged
    {
        #region 刷卡机
        /// <summary>
        /// Master switch for the Redsys terminal; the other POSRedsys* strings default to
        /// String.Empty, so they need filling in when this is turned on.
        /// </summary>
        [DisplayName("启用刷卡机(Redsys)")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "刷卡机")]
        public bool EnablePOSRedsys { get; set; } = false;

        /// <summary>
        /// One of only two settings in this file flagged 加密 = true; POSRedsysClaveFirma is the
        /// other.
        /// </summary>
        [DisplayName("刷卡机经销商代码")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "刷卡机", 加密 = true)]
        public String POSRedsysCode { get; set; } = String.Empty;

        /// <summary>
        /// Despite the Retry name, the label describes a timeout. The default of 120 lies under the
        /// MaxLength of 600 set on the attribute, the only MaxLength in this file.
        /// </summary>
        [DisplayName("刷卡机超时")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "刷卡机", MaxLength = 600)]
        public int POSRedsysRetry { get; set; } = 120;

        [DisplayName("刷卡机商家")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "刷卡机")]
        public String POSRedsysComercio { get; set; } = String.Empty;

        [DisplayName("刷卡机终端名")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "刷卡机")]
        public String POSRedsysTerminal { get; set; } = String.Empty;

        /// <summary>
        /// Second setting flagged 加密 = true, alongside POSRedsysCode.
        /// </summary>
        [DisplayName("刷卡机密钥")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "刷卡机", 加密 = true)]
        public String POSRedsysClaveFirma { get; set; } = String.Empty;

        [DisplayName("刷卡机端口")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "刷卡机")]
        public String POSRedsysConfPuerto { get; set; } = String.Empty;

        [DisplayName("刷卡机版本")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "刷卡机")]
        public String POSRedsysVersion { get; set; } = String.Empty;

        /// <summary>
        /// Kept as a string rather than a date type, so any parsing falls to whatever reads it.
        /// </summary>
        [DisplayName("刷卡机最后总结日期")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "刷卡机")]
        public String POSRedsysLastDate { get; set; } = String.Empty;
        #endregion

        #region 商品价格显示屏
        /// <summary>
        /// List-mode external monitor switch; the settings below it under the "显示屏" sub-group
        /// configure the same display.
        /// </summary>
        [DisplayName("启用外屏/价格显示屏(列表方式)")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "显示屏")]
        public bool ExMonitor3 { get; set; } = false;

        [DisplayName("价格显示屏显示折后价")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "显示屏")]
        public bool DSP_ShowsDiscountedPrice { get; set; } = false;

        /// <summary>
        /// Empty by default, so no picture folder is set until one is configured.
        /// </summary>
        [DisplayName("外屏广告图片目录")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "显示屏")]
        public String DSP2minitorConfigPicDir { get; set; } = String.Empty;

        /// <summary>
        /// Numeric width for the advertising pictures, default 100; the unit is not stated here.
        /// </summary>
        [DisplayName("外屏广告图片宽度")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "显示屏")]
        public int DSP2minitorConfigSplit { get; set; } = 100;

        /// <summary>
        /// Interval between picture changes in the carousel, default 5.
        /// </summary>
        [DisplayName("外屏广告图片轮播间隔")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "显示屏")]
        public int DSP2minitorConfigPicTick { get; set; } = 5;

        /// <summary>
        /// The label says this accepts either an IP or an id, and it is held as a single free-form
        /// string.
        /// </summary>
        [DisplayName("外屏 Monitor Densen (ip或id)")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "显示屏")]
        public String ExMonitorDensenDSP { get; set; } = String.Empty;

        /// <summary>
        /// Switch for the idle-queue/customer indicator; its address is kept separately in
        /// DensenDSP_CustomerIndicator_IP.
        /// </summary>
        [DisplayName("启用外屏空闲队列/顾客指示器")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "显示屏")]
        public bool DensenDSP_CustomerIndicator { get; set; } = false;

        [DisplayName("外屏空闲队列/顾客指示器IP")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "显示屏")]
        public String DensenDSP_CustomerIndicator_IP { get; set; } = String.Empty;

        [DisplayName("外屏:广告播放")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "显示屏")]
        public bool DensenDSP_Player { get; set; } = false;

        /// <summary>
        /// Idle time in seconds, per the label, before advertising playback; default 30. It pairs
        /// with DensenDSP_Player.
        /// </summary>
        [DisplayName("外屏:广告播放闲置时间(秒)")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "显示屏")]
        public int DensenDSP_Player_idle { get; set; } = 30;

        /// <summary>
        /// The only bool in this file that defaults to true, so the not-found voice announcement is
        /// on unless disabled.
        /// </summary>
        [DisplayName("外屏:语音播报[未找到商品]")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "显示屏")]
        public bool DensenDSP_Voice_NoExist { get; set; } = true;

        /// <summary>
        /// Phrase spoken for the announcement above; it defaults to a Chinese sentence rather than
        /// an empty string.
        /// </summary>
        [DisplayName("外屏:未找到商品短语")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "显示屏")]
        public String DensenDSP_Voice_NoExistText { get; set; } = "没有找到商品,商品不存在,请核对商品条码.";

        /// <summary>
        /// Empty by default, so no currency symbol is set until one is configured.
        /// </summary>
        [DisplayName("货币符号")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.外部设备, 子分组 = "显示屏")]
        public String CurrencyChar { get; set; } = String.Empty;
        #endregion

        #region 企业版-部分功能开关
        /// <summary>
        /// This region and the next switch to group 企业版 and group 客户信息, with no sub-group.
        /// </summary>
        [DisplayName("开启实验功能")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.企业版)]
        public bool ExperimentalFeatures { get; set; } = false;

        [DisplayName("打印前蜂鸣")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.企业版)]
        public bool TicketBeep { get; set; } = false;

        [DisplayName("查询远程库存-新版")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.企业版)]
        public bool RemoteStockPlus { get; set; } = false;

        /// <summary>
        /// Per its label, this assigns ticket numbers from a serial-number register so that several
        /// machines working at once cannot issue duplicates.
        /// </summary>
        [DisplayName("使用序列登记表分配票号,避免极端情况下多机并发票号重复.")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.企业版)]
        public bool UseSystemSerialNumber { get; set; } = false;

        /// <summary>
        /// Separate flag from UseSystemSerialNumber; both default to false.
        /// </summary>
        [DisplayName("新ID")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.企业版)]
        public bool UseNewSerialNumber { get; set; } = false;

        [DisplayName("实时翻译商品名称到名称二")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.企业版)]
        public bool RealtimeTranslationProductname { get; set; } = false;

        [DisplayName("i18n未翻译的字段输出日志")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.企业版)]
        public bool I18nResourcesNoFoundLog2File { get; set; } = false;

        [DisplayName("始终显示税率信息")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.企业版)]
        public bool AlwaysShowTaxRate { get; set; } = false;

        [DisplayName("商品表开启滚动加载默认载入全部商品")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.企业版)]
        public bool ProductAutoFill { get; set; } = false;

        [DisplayName("显示功能序号")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.企业版)]
        public bool DisplayFunctionNumber { get; set; } = false;

        [DisplayName("结账前保存单据")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.企业版)]
        public bool SaveBeforeCheckout { get; set; } = false;

        /// <summary>
        /// CloudToken below goes with this switch.
        /// </summary>
        [DisplayName("启用云文件")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.企业版)]
        public bool CloudEnable { get; set; } = false;

        /// <summary>
        /// Plain string with the same attribute set as the other switches in the group.
        /// </summary>
        [DisplayName("云文件Token")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.企业版)]
        public String CloudToken { get; set; } = String.Empty;

        /// <summary>
        /// A bool, although the label speaks of a new settings-file path.
        /// </summary>
        [DisplayName("新配置文件路径")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.企业版)]
        public bool NewSettings { get; set; } = false;

        #endregion

        #region 客户/供应商
        [DisplayName("客户评级")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.客户信息)]
        public bool CustomerStar { get; set; } = false;

        [DisplayName("客户供应商删除限制")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.客户信息)]
        public bool CustomerDisableDel { get; set; } = false;

        [DisplayName("客户列表自动载入(全局)")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.客户信息)]
        public bool CustomerListAutoFillGlobal { get; set; } = false;

        [DisplayName("客户列表自动载入(远程)")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.客户信息)]
        public bool CustomerListAutoFill { get; set; } = false;

        [DisplayName("结账记录客户号")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.客户信息)]
        public bool OrderRecordCustomerID { get; set; } = false;

        [DisplayName("播报客户名称")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.客户信息)]
        public bool PlayVoiceCustomerName { get; set; } = false;

        [DisplayName("税号重复提醒")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.客户信息)]
        public bool TaxnumberRepeatedlyRemind { get; set; } = false;

        /// <summary>
        /// Per the label, price tracking applies to this machine only.
        /// </summary>
        [DisplayName("价格跟踪(仅本机)")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.客户信息)]
        public bool PriceTrack { get; set; } = false;

        /// <summary>
        /// Narrows PriceTrack to the customer's assigned price type.
        /// </summary>
        [DisplayName("仅客户指定价格方式执行价格跟踪")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.客户信息)]
        public bool PriceTrackDefaultPriceOnly { get; set; } = false;

        [DisplayName("保存单据价格方式")]
        [特性(平台 = Enums.平台.企业版, 分组 = Enums.设置分组.客户信息)]
        public bool SavePriceType { get; set; } = false;
        #endregion

        #region 微小程序
        /// <summary>
        /// From here on the platform is 微小程序 and the group 基本信息.
        /// </summary>
        [DisplayName("App销售单显示条码")]
        [特性(平台 = Enums.平台.微小程序, 分组 = Enums.设置分组.基本信息)]
        public bool MiniOrderDetailsShowBarcode { get; set; } = false;

        //强制每个客户在销售单缓存完成
        [DisplayName("销售:客户购物车限制一张单")]
        [特性(平台 = Enums.平台.微小程序, 分组 = Enums.设置分组.基本信息)]
        public bool ForceOneNewOrder { get; set; } = false;

        /// <summary>
        /// Switches quantity input to allow decimal values, per the label.
        /// </summary>
        [DisplayName("启用小数数量")]
        [特性(平台 = Enums.平台.微小程序, 分组 = Enums.设置分组.基本信息)]
        public bool InputNumber2 { get; set; } = false;


        /// <summary>
        /// Defaults to `default`, which is null for a string, unlike the other string settings here
        /// that start as String.Empty. The label names "stores,cart" as home-page values.
        /// </summary>
        [DisplayName("销售:自定义首页 stores,cart")]
        [特性(平台 = Enums.平台.微小程序, 分组 = Enums.设置分组.基本信息)]
        public string VipIndex { get; set; } = default;
        #endregion
    }
}
