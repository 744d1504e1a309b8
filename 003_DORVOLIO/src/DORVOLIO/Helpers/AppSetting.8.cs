using DORVOLIO.Enums;
using BootstrapBlazor.Components;
using PropertyChanged;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace DORVOLIO.Helpers
{
    public partial class AppSetting : INotifyPropertyChanged
    {
        #region [#528]阈值.
        /// <summary>
        /// [#528]阈值.
        /// </summary>
        [DisplayName("销售统计阈值[#528]"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "定制")]
        public int SST528
        {
            // Every setting in this class uses the same pattern: a private backing field, an
            // equality guard, and one OnPropertyChanged call that assigns the field and passes the
            // old and new values. A new setting should follow it so change tracking stays uniform.
            get => kba;
            set
            {
                // This guard stops a notification and a pointless save when the value is set to
                // what it already holds. Without it, two-way bound editors could echo the same
                // value back and raise change events in a loop.
                if (kba == value) return;
                // The getter is read as the second argument before the third argument assigns the
                // field, because C# evaluates arguments left to right. Handlers therefore receive
                // the old value and then the new one. Keep this order: putting the assignment
                // first would pass the new value twice.
                OnPropertyChanged(nameof(SST528), SST528, kba = value);
            }
        }
        #endregion

        #region 税号存入备注.
        /// <summary>
        /// 税号存入备注.
        /// </summary>
        [DisplayName("税号存入单据备注II"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "定制")]
        public bool TaxNumberSaveToFreePosRemark
        {
            get => kbb;
            set
            {
                if (kbb == value) return;
                OnPropertyChanged(nameof(TaxNumberSaveToFreePosRemark), TaxNumberSaveToFreePosRemark, kbb = value);
            }
        }
        #endregion

        #region 客户默认出票 VP.
        /// <summary>
        /// 选择客户默认出VP发票.
        /// </summary>
        [DisplayName("选择客户默认出VP发票#836"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "定制")]
        public bool Force836
        {
            get => kbc;
            set
            {
                if (kbc == value) return;
                OnPropertyChanged(nameof(Force836), Force836, kbc = value);
            }
        }
        #endregion

        #region 客户自定义策略.
        /// <summary>
        /// [#1845]客户自定义策略.
        /// </summary>
        [DisplayName("客户自定义策略#1845"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "定制")]
        public string CustomerPolicies
        {
            get => kbd;
            set
            {
                // The comparison is ordinal, so a change of letter case alone counts as a change
                // and raises a notification. Two nulls are equal, but null and an empty string are
                // not, so clearing the box can still notify.
                if (string.Equals(kbd, value, StringComparison.Ordinal)) return;
                // As with the numeric settings, the old text is read before the assignment, so
                // handlers get the previous and the new policy text in that order.
                OnPropertyChanged(nameof(CustomerPolicies), CustomerPolicies, kbd = value);
            }
        }
        #endregion

        #region 销售是否统计重量
        /// <summary>
        /// 销售是否统计重量
        /// </summary>
        [DisplayName("计算重量总计"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "功能")]
        public bool SalesCalcWeightTotal
        {
            get => kbe;
            set
            {
                if (kbe == value) return;
                OnPropertyChanged(nameof(SalesCalcWeightTotal), SalesCalcWeightTotal, kbe = value);
            }
        }
        #endregion

        #region 语音播报当前商品行数量.
        /// <summary>
        /// 语音播报当前商品行数量.
        /// </summary>
        [DisplayName("语音播报当前商品行数量"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "功能")]
        public bool OrderVoiceWhenAddNewProducts
        {
            get => kbf;
            set
            {
                if (kbf == value) return;
                OnPropertyChanged(nameof(OrderVoiceWhenAddNewProducts), OrderVoiceWhenAddNewProducts, kbf = value);
            }
        }
        #endregion

        #region 启用销售选项no_inventory.
        /// <summary>
        /// (暂时不用)启用销售选项no_inventory.
        /// </summary>
        [DisplayName("启用销售可选本单不扣库存"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "功能")]
        public bool EnableOrderOptionalNoInventory
        {
            get => kbg;
            set
            {
                if (kbg == value) return;
                OnPropertyChanged(nameof(EnableOrderOptionalNoInventory), EnableOrderOptionalNoInventory, kbg = value);
            }
        }
        #endregion

        #region 记录删除商品 Supr/Del.
        /// <summary>
        /// 记录删除商品 Supr/Del.
        /// </summary>
        [DisplayName("记录删除商品 Supr/Del"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "审计")]
        public bool OrderLogWhenDelOneLine
        {
            get => kbh;
            set
            {
                if (kbh == value) return;
                OnPropertyChanged(nameof(OrderLogWhenDelOneLine), OrderLogWhenDelOneLine, kbh = value);
            }
        }
        #endregion

        #region 修改机器名称 #1703 .
        /// <summary>
        /// 修改机器名称.
        /// </summary>
        [DisplayName("编辑单据时修改单据机器名称"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "审计")]
        public bool OrderEditModifyMachineName
        {
            get => kbi;
            set
            {
                if (kbi == value) return;
                OnPropertyChanged(nameof(OrderEditModifyMachineName), OrderEditModifyMachineName, kbi = value);
            }
        }
        #endregion

        #region (默认)发票含税合计直接使用商品合计 #1358 #1169 #1505 #1488 ZSX-3130 Bug 1505 #794.
        /// <summary>
        /// (默认)发票含税合计直接使用商品合计 #1358. （ZSX-3130 Bug 1505 #794）.
        /// </summary>
        [DisplayName("精度计算:(默认)发票含税单据合计直接使用商品合计,不反算税率合计"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "精度计算")]
        public bool OrderSubtotalUseOldMethod
        {
            get => kbj;
            set
            {
                // This flag is grouped with the other precision settings, which are separate
                // switches. The setter does not stop several of them from being on at the same
                // time.
                if (kbj == value) return;
                OnPropertyChanged(nameof(OrderSubtotalUseOldMethod), OrderSubtotalUseOldMethod, kbj = value);
            }
        }
        #endregion

        #region  发票统计计算方法的精度.
        /// <summary>
        /// 发票统计计算方法的精度, （原计算方式乘以0.01）.
        /// </summary>
        [DisplayName("精度计算:使用格式化2位后再累加"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "精度计算")]
        public bool TaxDetalisCalculationAccuracyMethod2
        {
            get => kbk;
            set
            {
                // This is a plain flag. The setter does not change the related precision flags
                // when this one is turned on or off.
                if (kbk == value) return;
                OnPropertyChanged(nameof(TaxDetalisCalculationAccuracyMethod2), TaxDetalisCalculationAccuracyMethod2, kbk = value);
            }
        }
        #endregion

        #region (极端情况.
        /// <summary>
        /// 发票统计计算方法的精度, （原计算方式乘以0.01）(极端情况处理).
        /// </summary>
        [DisplayName("精度计算:处理极端情况"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "精度计算")]
        public bool TaxDetalisCalculationMethodEspecially
        {
            get => kbl;
            set
            {
                // This flag is set on its own and does not force
                // TaxDetalisCalculationAccuracyMethod2 on. Any dependency between the two is left
                // to whatever reads them.
                if (kbl == value) return;
                OnPropertyChanged(nameof(TaxDetalisCalculationMethodEspecially), TaxDetalisCalculationMethodEspecially, kbl = value);
            }
        }
        #endregion

        #region BASE 的A4 V2版.
        /// <summary>
        /// 使用精度格式化后BASE打印大票.
        /// </summary>
        [DisplayName("使用精度格式化后BASE打印大票"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "精度计算")]
        public bool TaxDetalisCalculationAccuracyMethod2BaseA4
        {
            get => kbm;
            set
            {
                if (kbm == value) return;
                OnPropertyChanged(nameof(TaxDetalisCalculationAccuracyMethod2BaseA4), TaxDetalisCalculationAccuracyMethod2BaseA4, kbm = value);
            }
        }
        #endregion

        #region 折上折前导符号.
        /// <summary>
        /// 折上折前导符号.
        /// </summary>
        [DisplayName("不参与折上折I/II的商品前导符号"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "折扣")]
        public string ForciblyNotDtoIDtoII
        {
            // The equality check is placed before any use of the value, so setting the same prefix
            // again is a no-op.
            get => kbn;
            set
            {
                // Ordinal comparison means a prefix of "*" and "＊" (full-width) are different
                // values. This matters because the prefix is matched as a leading symbol.
                if (string.Equals(kbn, value, StringComparison.Ordinal)) return;
                OnPropertyChanged(nameof(ForciblyNotDtoIDtoII), ForciblyNotDtoIDtoII, kbn = value);
            }
        }
        #endregion

        #region 启用折上折I.
        /// <summary>
        /// 启用折上折I.
        /// </summary>
        [DisplayName("启用折上折I"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "折扣")]
        public bool EnableDtoI
        {
            get => kbo;
            set
            {
                if (kbo == value) return;
                OnPropertyChanged(nameof(EnableDtoI), EnableDtoI, kbo = value);
            }
        }
        #endregion

        #region 星号商品折上折I生效.
        /// <summary>
        /// 星号商品折上折I生效.
        /// </summary>
        [DisplayName("星号商品也能打折I"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "折扣")]
        public bool EnableDtoIWithStarProducts
        {
            get => kbp;
            set
            {
                if (kbp == value) return;
                OnPropertyChanged(nameof(EnableDtoIWithStarProducts), EnableDtoIWithStarProducts, kbp = value);
            }
        }
        #endregion

        #region 启用折上折II.
        /// <summary>
        /// 启用折上折II.
        /// </summary>
        [DisplayName("启用折上折II"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "折扣")]
        public bool EnableDtoII
        {
            get => kbq;
            set
            {
                if (kbq == value) return;
                OnPropertyChanged(nameof(EnableDtoII), EnableDtoII, kbq = value);
            }
        }
        #endregion

        #region 折上折II不为零结账强制重新应用折扣I和II.
        /// <summary>
        /// 折上折II不为零结账强制重新应用折扣I和II.
        /// </summary>
        [DisplayName("折上折II不为零结账强制重新应用折扣I和II"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "折扣")]
        public bool EnableDtoIIWhenNotZero
        {
            get => kbr;
            set
            {
                // This is an independent flag. Turning it on does not turn on EnableDtoII.
                if (kbr == value) return;
                OnPropertyChanged(nameof(EnableDtoIIWhenNotZero), EnableDtoIIWhenNotZero, kbr = value);
            }
        }
        #endregion

        #region 折上折跳过gt0.
        /// <summary>
        /// 折上折结账刷新跳过非0折扣.
        /// </summary>
        [DisplayName("折上折结账刷新跳过非0折扣"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "折扣")]
        public bool EnableDtoSkipNotZero
        {
            get => kbs;
            set
            {
                // This is also independent of the enable flags above. Setting it while both
                // discount levels are off still stores and notifies.
                if (kbs == value) return;
                OnPropertyChanged(nameof(EnableDtoSkipNotZero), EnableDtoSkipNotZero, kbs = value);
            }
        }
        #endregion

        #region 星号商品折上折II生效
        /// <summary>
        /// 星号商品折上折II生效.
        /// </summary>
        [DisplayName("星号商品也能打折II"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "折扣")]
        public bool EnableDtoIIWithStarProducts
        {
            get => kbt;
            set
            {
                if (kbt == value) return;
                OnPropertyChanged(nameof(EnableDtoIIWithStarProducts), EnableDtoIIWithStarProducts, kbt = value);
            }
        }
        #endregion

        #region 不参与折上折I的商品
        /// <summary>
        /// 不参与折上折I的商品.
        /// </summary>
        [DisplayName("不参与折上折I的商品类别ID (例如 1,2,5)"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "折扣")]
        public string ForciblyNotDtoICategories
        {
            // The display name gives the expected format as comma-separated category IDs, for
            // example "1,2,5". The setter stores the text as entered and does not parse or
            // validate it, so spaces or stray commas reach whatever reads it.
            get => kbu;
            set
            {
                // Only exact text equality suppresses the notification, so "1,2" and "1, 2" are
                // treated as different values even if they name the same categories.
                if (string.Equals(kbu, value, StringComparison.Ordinal)) return;
                OnPropertyChanged(nameof(ForciblyNotDtoICategories), ForciblyNotDtoICategories, kbu = value);
            }
        }
        #endregion

        #region 不参与折上折II的商品
        /// <summary>
        /// 不参与折上折II的商品.
        /// </summary>
        [DisplayName("不参与折上折II的商品类别ID (例如 1,2,5)"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "折扣")]
        public string ForciblyNotDtoIICategories
        {
            get => kbv;
            set
            {
                if (string.Equals(kbv, value, StringComparison.Ordinal)) return;
                OnPropertyChanged(nameof(ForciblyNotDtoIICategories), ForciblyNotDtoIICategories, kbv = value);
            }
        }
        #endregion

        #region VIP 折扣强制类型.
        /// <summary>
        /// VIP 折扣强制类型.
        /// </summary>
        [DisplayName("会员卡折扣: 数量更改时主动检测,只能给指定价格打折, 0为不启用"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, MaxLength = 8, 子分组 = "折扣")]
        public int OrderVipDiscountForcePriceType
        {
            // According to the display name, 0 disables this check. Unlike the ratio setting
            // below, this property carries no Range attribute, so any int, including negatives, is
            // accepted here.
            get => kbw;
            set
            {
                // This guard also prevents a notification when the same price type is chosen
                // again.
                if (kbw == value) return;
                OnPropertyChanged(nameof(OrderVipDiscountForcePriceType), OrderVipDiscountForcePriceType, kbw = value);
            }
        }
        #endregion

        #region 折扣 量比.
        /// <summary>
        /// 折扣 量比.
        /// </summary>
        [DisplayName("扫码打折"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "折扣")]
        public bool OrderDiscountBarcode
        {
            get => kbx;
            set
            {
                if (kbx == value) return;
                OnPropertyChanged(nameof(OrderDiscountBarcode), OrderDiscountBarcode, kbx = value);
            }
        }
        #endregion

        #region 折扣 量比静默扫码.
        /// <summary>
        /// 折扣 量比.
        /// </summary>
        [DisplayName("扫码打折静默应用折扣"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "折扣")]
        public bool OrderDiscountBarcodeSilentApply
        {
            get => kby;
            set
            {
                if (kby == value) return;
                OnPropertyChanged(nameof(OrderDiscountBarcodeSilentApply), OrderDiscountBarcodeSilentApply, kby = value);
            }
        }
        #endregion

        #region 折扣强制价格类型 折扣.
        /// <summary>
        /// 折扣强制价格类型 折扣.
        /// </summary>
        [DisplayName("量比折扣生效价格不等于指定价格时,取消应用商品折扣"), Range(0, 8), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, MaxLength = 8, 子分组 = "折扣")]
        public int OrderDiscountRatioForcePriceType
        {
            // The Range(0, 8) attribute only limits values entered through validated forms. The
            // setter itself stores any int, so code that assigns this property directly can go
            // outside 0 to 8.
            get => kbz;
            set
            {
                if (kbz == value) return;
                OnPropertyChanged(nameof(OrderDiscountRatioForcePriceType), OrderDiscountRatioForcePriceType, kbz = value);
            }
        }
        #endregion

        #region 全场折扣二次解密.
        /// <summary>
        /// 全场折扣二次解密.
        /// </summary>
        [DisplayName("全场折扣需要确认"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "折扣")]
        public bool OrderUseAllDtoNeedConfirmed
        {
            get => kca;
            set
            {
                if (kca == value) return;
                OnPropertyChanged(nameof(OrderUseAllDtoNeedConfirmed), OrderUseAllDtoNeedConfirmed, kca = value);
            }
        }
        #endregion

        #region 折扣商品原始折扣=0 #1687.
        /// <summary>
        /// 批量打折只替换折扣=0的商品.
        /// </summary>
        [DisplayName("批量打折只替换折扣=0的商品"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "折扣")]
        public bool OrderDtoOnlyDtoOrgZero
        {
            get => kcb;
            set
            {
                if (kcb == value) return;
                OnPropertyChanged(nameof(OrderDtoOnlyDtoOrgZero), OrderDtoOnlyDtoOrgZero, kcb = value);
            }
        }
        #endregion

        #region 销售记录 #1426.
        /// <summary>
        /// 销售记录显示列.
        /// </summary>
        [DisplayName("销售记录显示欠款"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "销售记录")]
        public bool OrdersListShowNeedPay
        {
            get => kcc;
            set
            {
                if (kcc == value) return;
                OnPropertyChanged(nameof(OrdersListShowNeedPay), OrdersListShowNeedPay, kcc = value);
            }
        }
        /// <summary>
        /// 销售记录显示列.
        /// </summary>
        [DisplayName("销售记录显示备注II"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "销售记录")]
        public bool OrdersListShowFreePosRemark
        {
            get => kcd;
            set
            {
                if (kcd == value) return;
                OnPropertyChanged(nameof(OrdersListShowFreePosRemark), OrdersListShowFreePosRemark, kcd = value);
            }
        }

        /// <summary>
        /// 销售记录显示列.
        /// </summary>
        [DisplayName("销售记录显示支票"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "销售记录")]
        public bool OrdersListShowCheckRemark
        {
            get => kce;
            set
            {
                if (kce == value) return;
                OnPropertyChanged(nameof(OrdersListShowCheckRemark), OrdersListShowCheckRemark, kce = value);
            }
        }
        /// <summary>
        /// 销售记录显示列.
        /// </summary>
        [DisplayName("销售记录显示计税类型"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "销售记录")]
        public bool OrdersListShowTaxType
        {
            get => kcf;
            set
            {
                if (kcf == value) return;
                OnPropertyChanged(nameof(OrdersListShowTaxType), OrdersListShowTaxType, kcf = value);
            }
        }
        #endregion

        #region lote.
        /// <summary>
        /// 销售 Lote (功能 启用).
        /// </summary>
        [DisplayName("销售-Lote 启用"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "Lote")]
        public bool SalesEnableLote
        {
            get => kcg;
            set
            {
                // The Lote sub-options below are separate flags. Turning SalesEnableLote off does
                // not clear them, so they keep their values for when it is turned back on.
                if (kcg == value) return;
                OnPropertyChanged(nameof(SalesEnableLote), SalesEnableLote, kcg = value);
            }
        }
        /// <summary>
        /// 销售 Lote Remark .
        /// </summary>
        [DisplayName("销售-Lote列自动附加备注"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "Lote")]
        public bool SalesEnableLoteRemark
        {
            get => kch;
            set
            {
                if (kch == value) return;
                OnPropertyChanged(nameof(SalesEnableLoteRemark), SalesEnableLoteRemark, kch = value);
            }
        }
        /// <summary>
        /// 销售 Lote 选择商品批次批号.
        /// </summary>
        [DisplayName("销售-Lote列点击选择商品批次"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "Lote")]
        public bool SalesEnableLoteSelect
        {
            get => kci;
            set
            {
                if (kci == value) return;
                OnPropertyChanged(nameof(SalesEnableLoteSelect), SalesEnableLoteSelect, kci = value);
            }
        }
        /// <summary>
        /// 销售 Lote 商品名称后.
        /// </summary>
        [DisplayName("销售-Lote号码打印附加到商品名称后面"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "Lote")]
        public bool SalesEnableLoteAfterProductName
        {
            get => kcj;
            set
            {
                if (kcj == value) return;
                OnPropertyChanged(nameof(SalesEnableLoteAfterProductName), SalesEnableLoteAfterProductName, kcj = value);
            }
        }
        /// <summary>
        /// 销售 Lote 过期日期.
        /// </summary>
        [DisplayName("销售-Lote列附加过期日"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "Lote")]
        public bool SalesEnableLoteAfterExpiryDate
        {
            get => kck;
            set
            {
                if (kck == value) return;
                OnPropertyChanged(nameof(SalesEnableLoteAfterExpiryDate), SalesEnableLoteAfterExpiryDate, kck = value);
            }
        }
        #endregion lote

        #region 保存单据时不关闭挂单列表.
        /// <summary>
        /// 保存单据时不关闭挂单列表.
        /// </summary>
        [DisplayName("打开单据不关闭挂单列表"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口)]
        public bool DoNotCloseListOfOrders
        {
            get => kcl;
            set
            {
                if (kcl == value) return;
                OnPropertyChanged(nameof(DoNotCloseListOfOrders), DoNotCloseListOfOrders, kcl = value);
            }
        }
        #endregion

        #region 小程序客户名称自动转拼音.
        /// <summary>
        /// 小程序客户名称自动转拼音.
        /// </summary>
        [DisplayName("小程序客户名称自动转拼音"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口)]
        public bool AutoAppCustomerNameTransToPinyin
        {
            get => kcm;
            set
            {
                if (kcm == value) return;
                OnPropertyChanged(nameof(AutoAppCustomerNameTransToPinyin), AutoAppCustomerNameTransToPinyin, kcm = value);
            }
        }
        #endregion

        /// <summary>
        /// This is computed once, when the type is first used, from the running module's file name
        /// plus ".jpg". For example, a module named "pos.exe" gives "pos.exe.jpg". The value keeps
        /// the module's own extension and contains no folder.
        /// </summary>
        private static string FileName = Process.GetCurrentProcess().MainModule.ModuleName + ".jpg";
    }
}
