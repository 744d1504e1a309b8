/*
 * Declares the electronic-invoice settings of the partial AppSetting class as auto-properties,
 * grouped in regions by invoicing scheme (TicketBAI, Guatemala, Ecuador, Peru, Panama, VERI*FACTU,
 * Salvador, Italy), with a few general toggles at the end. Every setter passes the new value and
 * the property's own backing store, through the field keyword, to OnSet, so whatever OnSet does on
 * assignment applies alike to all of them. Each property carries a DisplayName label and a 特性
 * attribute with 平台, 分组 and, for scheme-specific ones, a 子分组 matching its region.
 * EInvoiceSyncInterval_Mins starts at 60 and has a Range of 30 to 43200 minutes, that is 30 × 24 ×
 * 60, one month; like any DataAnnotations rule it applies only when the object is validated, not
 * on a plain assignment. Properties without an initializer start at false, 0 or null.
 */
using BootstrapBlazor.Components;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DORVOLIO.Enums;

namespace DORVOLIO.Helpers
{
    public partial class AppSetting : INotifyPropertyChanged
    {
        /// <summary>
        /// Hour count starting at 0. Its label speaks of keeping the document type of the last
        /// checkout for this many hours; unlike the sync interval, no Range attribute bounds it.
        /// </summary>
        [DisplayName("保留上次结账单据类型(小时)")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            加密 = false)]
        public int KeepLastOrderTypeHour { get; set => OnSet(ref field, value); }

        /// <summary>
        /// Starts as null; its label says it is shown in the ticket footer, so readers of it must
        /// allow for a missing value.
        /// </summary>
        [DisplayName("电子发票认证标识【票脚显示】")]
        [特性(
            平台 = 平台.bt5, 分组 = 设置分组.其他)]
        public string EInvoiceCertificationMark { get; set => OnSet(ref field, value); }

        /// <summary>
        /// 定时获取电子发票相关代码（手动获取）
        /// </summary>
        [DisplayName("电子发票同步间隔(分钟),默认60分钟. 设置0为不定时同步")]
        [System.ComponentModel.DataAnnotations.Range(typeof(int), "30", "43200", ErrorMessage = "{0} (有效值值 30 至 43200 <一个月> ).")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            MaxLength = 43200)]
        public int EInvoiceSyncInterval_Mins { get; set => OnSet(ref field, value); } = 60;





        #region TicketBAI


        /// <summary>
        /// Its label says each edit of a billed order automatically issues a refund, and the next
        /// checkout produces a fresh invoice. It defaults to false, so this is opt-in.
        /// </summary>
        [DisplayName("启用TicketBAI电子发票退单功能(每次编辑自动做退单,再次结账生成新的电子发票)")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "TicketBAI")]
        public bool EInvoiceChargeback { get; set => OnSet(ref field, value); }

        /// <summary>
        /// Switch for the TicketBAI group; it starts false, and the code and API address below it
        /// start null.
        /// </summary>
        [DisplayName("启用TicketBAI")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "TicketBAI")]
        public bool EnableTicketBAI { get; set => OnSet(ref field, value); }

        /// <summary>
        /// Marked 加密 = false, while the API address next to it leaves 加密 unset.
        /// </summary>
        [DisplayName("TicketBAI授权码")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            加密 = false,
            子分组 = "TicketBAI")]
        public string TicketBAICode { get; set => OnSet(ref field, value); }

        /// <summary>
        /// No initializer, so it is null until configured, unlike the Ecuador, Panama and VeriFactu
        /// addresses, which carry preset values.
        /// </summary>
        [DisplayName("TicketBAI的API地址")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "TicketBAI")]
        public string TicketBAI_API { get; set => OnSet(ref field, value); }

        /// <summary>
        /// Its label: when a client's tax number is incomplete, fall back to a simplified invoice
        /// instead of a full one.
        /// </summary>
        [DisplayName("TicketBAI客户税号不全自动转简易发票")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            加密 = false,
            子分组 = "TicketBAI")]
        public bool TicketBAIInvalidDataUseSimpleInvoice { get; set => OnSet(ref field, value); }

        /// <summary>
        /// Its label ties this to the TicketBAI test channel, printing the local invoice serial on
        /// the ticket.
        /// </summary>
        [DisplayName("TicketBAI测试通道打印本地票号")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            加密 = false,
            子分组 = "TicketBAI")]
        public bool TicketBAIPrintLocalInvoiceSerial { get; set => OnSet(ref field, value); }


        #endregion

        #region 危地马拉

        /// <summary>
        /// Off by default, even though the Guatemala code below already has a preset string.
        /// </summary>
        [DisplayName("启用危地马拉电子发票")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "Guatemala")]
        public bool EnableGuatemalaEInvoice { get; set => OnSet(ref field, value); }


        [DisplayName("危地马拉电子发票授权码")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            加密 = false,
            子分组 = "Guatemala")]
        public string GuatemalaEInvoiceCode { get; set => OnSet(ref field, value); } = "<GUATEMALA_EINVOICE_CODE>";



        /// <summary>
        /// No preset address exists for Guatemala, so this stays null until set.
        /// </summary>
        [DisplayName("危地马拉电子发票的API地址")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "Guatemala")]
        public string GuatemalaEInvoice_API { get; set => OnSet(ref field, value); }

        /// <summary>
        /// An integer subscription ID that is 0 until configured; it sits in the Guatemala subgroup
        /// although its label is generic.
        /// </summary>
        [DisplayName("电子发票订阅ID")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "Guatemala")]
        public int EInvoiceSubscriptionID { get; set => OnSet(ref field, value); }


        #endregion

        #region 校验客户信息后自动更正客户名称 

        /// <summary>
        /// Has no 子分组 although its label names both TicketBAI and Peru; the label says the client
        /// name is corrected after the client's details are checked.
        /// </summary>
        [DisplayName("校验客户信息后自动更正客户名称[TicketBAI/秘鲁]")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            加密 = false)]
        public bool TicketBAIAutoUpdateClientName { get; set => OnSet(ref field, value); }

        #endregion

        #region 厄瓜多尔

        /// <summary>
        /// Defaults to true. With Panama, it is one of the two scheme switches in this file that
        /// start on; TicketBAI, Guatemala, Peru, VeriFactu and Salvador start off.
        /// </summary>
        [DisplayName("启用厄瓜多尔电子发票")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "Ecuador")]
        public bool EnableEcuadorEInvoice { get; set => OnSet(ref field, value); } = true;

        /// <summary>
        /// Starts with a preset code string instead of null.
        /// </summary>
        [DisplayName("厄瓜多尔电子发票授权码")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            加密 = false,
            子分组 = "Ecuador")]
        public string EcuadorEInvoiceCode { get; set => OnSet(ref field, value); } = "<ECUADOR_EINVOICE_CODE>";



        /// <summary>
        /// Starts with a preset base address instead of null.
        /// </summary>
        [DisplayName("厄瓜多尔电子发票的API地址")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "Ecuador")]
        public string EcuadorEInvoice_API { get; set => OnSet(ref field, value); } = "https://einvoice-ecuador.example/";


        #endregion

        #region 秘鲁

        /// <summary>
        /// Peru is off by default, and its code and address below both start null.
        /// </summary>
        [DisplayName("启用秘鲁电子发票")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "Peru")]
        public bool EnablePeruEInvoice { get; set => OnSet(ref field, value); }

        /// <summary>
        /// Marked 加密 = false, like the other scheme codes.
        /// </summary>
        [DisplayName("秘鲁电子发票授权码")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            加密 = false,
            子分组 = "Peru")]
        public string PeruEInvoiceCode { get; set => OnSet(ref field, value); }



        [DisplayName("秘鲁电子发票的API地址")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "Peru")]
        public string PeruEInvoice_API { get; set => OnSet(ref field, value); }


        #endregion

        #region 巴拿马

        /// <summary>
        /// Enabled by default. The code, password, address and product code below all carry preset
        /// values, so every Panama setting is filled from construction.
        /// </summary>
        [DisplayName("启用巴拿马电子发票")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "Panama")]
        public bool EnablePanamaEInvoice { get; set => OnSet(ref field, value); } = true;


        [DisplayName("巴拿马电子发票授权码")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            加密 = false,
            子分组 = "Panama")]
        public string PanamaEInvoiceCode { get; set => OnSet(ref field, value); } = "<PANAMA_EINVOICE_CODE>";


        /// <summary>
        /// A password string with a preset value, marked 加密 = false like the code above.
        /// </summary>
        [DisplayName("巴拿马电子发票密码")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            加密 = false,
            子分组 = "Panama")]
        public string PanamaEInvoiceTokenPassword { get; set => OnSet(ref field, value); } = "たろへにzあのプロ_はみ・フレマ";


        /// <summary>
        /// Starts with a preset API base address.
        /// </summary>
        [DisplayName("巴拿马电子发票的API地址")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "Panama")]
        public string PanamaEInvoice_API { get; set => OnSet(ref field, value); } = "https://api.digifacttest.com/api/digifact/v2/";


        /// <summary>
        /// Its label calls this the CODIGO DE PRODUCTOS default product code; the preset is 00MZ88.
        /// </summary>
        [DisplayName("巴拿马电子发票授权码 CODIGO DE PRODUCTOS")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "Panama")]
        public string PanamaDefaultProductCode { get; set => OnSet(ref field, value); } = "00MZ88";



        #endregion

        #region VERI*FACTU

        /// <summary>
        /// Off by default, while the VeriFactu address below already has a preset.
        /// </summary>
        [DisplayName("启用VeriFactu (VERI*FACTU)")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "VeriFactu")]
        public bool EnableVeriFactu { get; set => OnSet(ref field, value); }

        /// <summary>
        /// Null until configured, with 加密 = false.
        /// </summary>
        [DisplayName("VeriFactu授权码")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            加密 = false,
            子分组 = "VeriFactu")]
        public string VeriFactuCode { get; set => OnSet(ref field, value); }



        /// <summary>
        /// Starts with a preset API address instead of null.
        /// </summary>
        [DisplayName("VeriFactuAPI地址")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "VeriFactu")]
        public string VeriFactu_API { get; set => OnSet(ref field, value); } = "https://fife.verifacti.com";

        #endregion

        #region 萨尔瓦多

        /// <summary>
        /// Salvador is off by default; of its fields, only the sales point below has a preset
        /// value.
        /// </summary>
        [DisplayName("启用Salvador电子发票")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "Salvador")]
        public bool EnableSalvadorEInvoice { get; set => OnSet(ref field, value); }


        /// <summary>
        /// Null until configured, with 加密 = false.
        /// </summary>
        [DisplayName("Salvador电子发票授权码")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            加密 = false,
            子分组 = "Salvador")]
        public string SalvadorEInvoiceCode { get; set => OnSet(ref field, value); }



        /// <summary>
        /// Null until configured, since no Salvador address is preset.
        /// </summary>
        [DisplayName("Salvador电子发票API地址")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "Salvador")]
        public string SalvadorEInvoice_API { get; set => OnSet(ref field, value); }


        /// <summary>
        /// Username and the password below are both marked 加密 = false.
        /// </summary>
        [DisplayName("Salvador电子发票用户名")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            加密 = false,
            子分组 = "Salvador")]
        public string SalvadorEInvoiceUsername { get; set => OnSet(ref field, value); }

        [DisplayName("Salvador电子发票密码")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            加密 = false,
            子分组 = "Salvador")]
        public string SalvadorEInvoicePassword { get; set => OnSet(ref field, value); }


        /// <summary>
        /// Its label says this joins an establishment code and a point-of-sale code; the default
        /// M001P001 reads as M001 followed by P001.
        /// </summary>
        [DisplayName("Salvador 机构代码+销售点代码,默认M001P001")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "Salvador")]
        public string SalvadorEInvoice_SalesPoint { get; set => OnSet(ref field, value); } = "M001P001";


        /// <summary>
        /// 流水号维护 此号用于赋值给电子发票里的ControlNumber  
        /// </summary>
        [DisplayName("电子发票 15位流水号（每年从1开始，生产环境下递增）")]
        [特性(平台 = 平台.Master, 分组 = 设置分组.其他)]
        public int EInvoiceControlNumber { get; set => OnSet(ref field, value); }



        #endregion

        #region 意大利



        /// <summary>
        /// Defaults to true, which per its label selects the newer Italian format.
        /// </summary>
        [DisplayName("意大利电子发票新版")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "Italia")]
        public bool EInvoiceItaliaNewVer { get; set => OnSet(ref field, value); } = true;


        /// <summary>
        /// The payment-method code used for VISA. The label offers MP02 (the default) or MP08, but
        /// no validation attribute limits it to those two values.
        /// </summary>
        [DisplayName("意大利电子发票VISA收款方式代号,默认MP02,可选MP08")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "Italia")]
        public string EInvoiceItaliaVISAcode { get; set => OnSet(ref field, value); } = "MP02";

        /// <summary>
        /// Defaults to RF01, as its label states.
        /// </summary>
        [DisplayName("意大利电子发票 RegimeFiscale,默认 RF01")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "Italia")]
        public string EInvoiceItaliaRegimeFiscale { get; set => OnSet(ref field, value); } = "RF01";


        /// <summary>
        /// Defaults to FPR12, as its label states.
        /// </summary>
        [DisplayName("意大利电子发票 FormatoTrasmissione,默认 FPR12")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "Italia")]
        public string EInvoiceItaliaFormatoTrasmissione { get; set => OnSet(ref field, value); } = "FPR12";

        /// <summary>
        /// Defaults to TD01, as its label states.
        /// </summary>
        [DisplayName("意大利电子发票 TipoDocumento,默认 TD01")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "Italia")]
        public string EInvoiceItaliaTipoDocumento { get; set => OnSet(ref field, value); } = "TD01";


        /// <summary>
        /// Its label: place the barcode before the product name. It defaults to false, so the name
        /// comes first.
        /// </summary>
        [DisplayName("意大利电子发票 条码放在名称前面")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.其他,
            子分组 = "Italia")]
        public bool EInvoiceItaliaBarcodefrontOfName { get; set => OnSet(ref field, value); }


        #endregion


        #region 禁用进程本机例外

        /// <summary>
        /// Placed in 设置分组.常规 rather than 其他, like the two toggles after it; false by default.
        /// </summary>
        [DisplayName("禁用进程本机例外")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.常规
            )]
        public bool DisableProcessNativeExceptions { get; set => OnSet(ref field, value); }



        #endregion

        #region 启用库存库位弹窗提醒
        /// <summary>
        /// Its label asks for a popup reminder showing stock and storage location; it is off by
        /// default.
        /// </summary>
        [DisplayName("启用库存库位弹窗提醒")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.常规
            )]
        public bool EnableStockInfoToast { get; set => OnSet(ref field, value); }
        #endregion

        #region 快速录入商品编号重复自动分离后缀递增
        /// <summary>
        /// Its label: when a quickly entered product number repeats, split off a suffix and
        /// increment it. It defaults to false.
        /// </summary>
        [DisplayName("快速录入商品编号重复自动分离后缀递增")]
        [特性(
            平台 = 平台.bt5,
            分组 = 设置分组.常规
            )]
        public bool QuicklyAddProductsAutoIncreaseSuffix { get; set => OnSet(ref field, value); }
        #endregion



    }



}
