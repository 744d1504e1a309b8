/*
 * Declares the window-group settings of AppSetting as bindable properties: bool switches, int
 * thresholds and price-type numbers, and free-text strings. Each property reads its private
 * backing field, and its setter first compares the incoming value with that field, returning at
 * once when they match. On a real change the setter makes a single OnPropertyChanged call that
 * carries the property name, the value before the change and the value after it. The properties
 * share no state with each other, and no setter reads or adjusts another setting, so any
 * combination of values can be stored. A static FileName is also computed once from the running
 * process.
 */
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
        #region 阈值.
        /// <summary>
        /// 阈值.
        /// </summary>
        [DisplayName("销售统计阈值[#528]"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "定制")]
        public int SST528
        {
            // The getter only returns the field, so reading a setting has no side effects and
            // raises no notification.
            get => _SST528;
            set
            {
                // Unchanged values stop here: if the threshold is already 5 and 5 is assigned
                // again, nothing is written and OnPropertyChanged is never called, so repeated
                // identical assignments stay silent.
                if (_SST528 == value) return;
                // C# evaluates arguments left to right, so the getter SST528 yields the old value
                // before the assignment expression stores the new one and passes it on. Example:
                // with the field at 5 and value 7, the call receives ("SST528", 5, 7). Moving the
                // assignment before the getter read would send 7 twice and lose the old value.
                OnPropertyChanged(nameof(SST528), SST528, _SST528 = value);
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
            get => _taxNumberSaveToFreePosRemark;
            set
            {
                // For bools the guard means only a real flip, false to true or true to false,
                // reaches OnPropertyChanged.
                if (_taxNumberSaveToFreePosRemark == value) return;
                // nameof ties the reported name to the property identifier, so renaming the
                // property also renames what listeners receive.
                OnPropertyChanged(nameof(TaxNumberSaveToFreePosRemark), TaxNumberSaveToFreePosRemark, _taxNumberSaveToFreePosRemark = value);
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
            get => _force836;
            set
            {
                if (_force836 == value) return;
                // Force836 is stored as a plain bool; the setter looks at no customer or invoice,
                // so changing it alters nothing already created.
                OnPropertyChanged(nameof(Force836), Force836, _force836 = value);
            }
        }
        #endregion

        #region 客户自定义策略.
        /// <summary>
        /// 客户自定义策略.
        /// </summary>
        [DisplayName("客户自定义策略#1845"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "定制")]
        public string CustomerPolicies
        {
            get => _customerPolicies;
            set
            {
                // Strings are compared ordinally, which is case-sensitive and culture-independent,
                // so "Abc" replacing "abc" counts as a change and notifies. Two nulls compare
                // equal and return here, while null and the empty string differ, so clearing from
                // null to "" still raises a notification.
                if (string.Equals(_customerPolicies, value, StringComparison.Ordinal)) return;
                // The stored text is kept exactly as given; no trimming or parsing happens in this
                // setter.
                OnPropertyChanged(nameof(CustomerPolicies), CustomerPolicies, _customerPolicies = value);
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
            get => _salesCalcWeightTotal;
            set
            {
                if (_salesCalcWeightTotal == value) return;
                // The assignment happens inside the argument list, so the field is already updated
                // by the time OnPropertyChanged runs; a handler that reads SalesCalcWeightTotal
                // sees the new value.
                OnPropertyChanged(nameof(SalesCalcWeightTotal), SalesCalcWeightTotal, _salesCalcWeightTotal = value);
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
            get => _orderVoiceWhenAddNewProducts;
            set
            {
                if (_orderVoiceWhenAddNewProducts == value) return;
                OnPropertyChanged(nameof(OrderVoiceWhenAddNewProducts), OrderVoiceWhenAddNewProducts, _orderVoiceWhenAddNewProducts = value);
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
            get => _enableOrderOptionalNoInventory;
            set
            {
                // EnableOrderOptionalNoInventory goes through the same guard and notify steps as
                // every other bool here.
                if (_enableOrderOptionalNoInventory == value) return;
                OnPropertyChanged(nameof(EnableOrderOptionalNoInventory), EnableOrderOptionalNoInventory, _enableOrderOptionalNoInventory = value);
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
            get => _orderLogWhenDelOneLine;
            set
            {
                // This audit switch is only a stored bool; the setter itself records nothing, it
                // just updates the field and notifies.
                if (_orderLogWhenDelOneLine == value) return;
                OnPropertyChanged(nameof(OrderLogWhenDelOneLine), OrderLogWhenDelOneLine, _orderLogWhenDelOneLine = value);
            }
        }
        #endregion

        #region 修改机器名称.
        /// <summary>
        /// 修改机器名称.
        /// </summary>
        [DisplayName("编辑单据时修改单据机器名称"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "审计")]
        public bool OrderEditModifyMachineName
        {
            get => _orderEditModifyMachineName;
            set
            {
                // Setting OrderEditModifyMachineName touches no order data; only the field and the
                // notification change.
                if (_orderEditModifyMachineName == value) return;
                OnPropertyChanged(nameof(OrderEditModifyMachineName), OrderEditModifyMachineName, _orderEditModifyMachineName = value);
            }
        }
        #endregion

        #region (默认)发票含税合计直接使用商品合计.
        /// <summary>
        /// (默认)发票含税合计直接使用商品合计.
        /// </summary>
        [DisplayName("精度计算:(默认)发票含税单据合计直接使用商品合计,不反算税率合计"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "精度计算")]
        public bool OrderSubtotalUseOldMethod
        {
            get => _orderSubtotalUseOldMethod;
            set
            {
                // The precision switches in this group are stored independently: turning this one
                // on does not turn off TaxDetalisCalculationAccuracyMethod2 or the others, so any
                // combination of them can be set.
                if (_orderSubtotalUseOldMethod == value) return;
                OnPropertyChanged(nameof(OrderSubtotalUseOldMethod), OrderSubtotalUseOldMethod, _orderSubtotalUseOldMethod = value);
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
            get => _taxDetalisCalculationAccuracyMethod2;
            set
            {
                // If this flag is already true, assigning true again returns here, so listeners
                // see one event per actual switch rather than one per assignment.
                if (_taxDetalisCalculationAccuracyMethod2 == value) return;
                OnPropertyChanged(nameof(TaxDetalisCalculationAccuracyMethod2), TaxDetalisCalculationAccuracyMethod2, _taxDetalisCalculationAccuracyMethod2 = value);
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
            get => _taxDetalisCalculationMethodEspecially;
            set
            {
                if (_taxDetalisCalculationMethodEspecially == value) return;
                // TaxDetalisCalculationMethodEspecially can be set regardless of
                // TaxDetalisCalculationAccuracyMethod2; neither setter makes one depend on the
                // other.
                OnPropertyChanged(nameof(TaxDetalisCalculationMethodEspecially), TaxDetalisCalculationMethodEspecially, _taxDetalisCalculationMethodEspecially = value);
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
            get => _taxDetalisCalculationAccuracyMethod2BaseA4;
            set
            {
                if (_taxDetalisCalculationAccuracyMethod2BaseA4 == value) return;
                // The BASE A4 printing switch likewise has no link in code to the precision flags
                // beside it.
                OnPropertyChanged(nameof(TaxDetalisCalculationAccuracyMethod2BaseA4), TaxDetalisCalculationAccuracyMethod2BaseA4, _taxDetalisCalculationAccuracyMethod2BaseA4 = value);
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
            get => _forciblyNotDtoIDtoII;
            set
            {
                // Ordinal comparison again: a prefix changed only in letter case, such as "x" to
                // "X", is treated as a new value and reported.
                if (string.Equals(_forciblyNotDtoIDtoII, value, StringComparison.Ordinal)) return;
                OnPropertyChanged(nameof(ForciblyNotDtoIDtoII), ForciblyNotDtoIDtoII, _forciblyNotDtoIDtoII = value);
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
            get => _enableDtoI;
            set
            {
                // EnableDtoI and EnableDtoII are separate fields; enabling one leaves the other as
                // it was and notifies only under its own name.
                if (_enableDtoI == value) return;
                OnPropertyChanged(nameof(EnableDtoI), EnableDtoI, _enableDtoI = value);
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
            get => _enableDtoIWithStarProducts;
            set
            {
                // The star-product option is accepted even while EnableDtoI is false; the setter
                // does not check the main switch.
                if (_enableDtoIWithStarProducts == value) return;
                OnPropertyChanged(nameof(EnableDtoIWithStarProducts), EnableDtoIWithStarProducts, _enableDtoIWithStarProducts = value);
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
            get => _enableDtoII;
            set
            {
                if (_enableDtoII == value) return;
                OnPropertyChanged(nameof(EnableDtoII), EnableDtoII, _enableDtoII = value);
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
            get => _enableDtoIIWhenNotZero;
            set
            {
                // No ordering between EnableDtoIIWhenNotZero and EnableDtoSkipNotZero is enforced;
                // both may be true at once.
                if (_enableDtoIIWhenNotZero == value) return;
                OnPropertyChanged(nameof(EnableDtoIIWhenNotZero), EnableDtoIIWhenNotZero, _enableDtoIIWhenNotZero = value);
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
            get => _enableDtoSkipNotZero;
            set
            {
                if (_enableDtoSkipNotZero == value) return;
                OnPropertyChanged(nameof(EnableDtoSkipNotZero), EnableDtoSkipNotZero, _enableDtoSkipNotZero = value);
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
            get => _enableDtoIIWithStarProducts;
            set
            {
                if (_enableDtoIIWithStarProducts == value) return;
                OnPropertyChanged(nameof(EnableDtoIIWithStarProducts), EnableDtoIIWithStarProducts, _enableDtoIIWithStarProducts = value);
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
            get => _forciblyNotDtoICategories;
            set
            {
                // The display text suggests a comma list such as 1,2,5, but the setter neither
                // parses nor validates it: "1,2,5" and "1, 2,5" are different strings, both are
                // stored verbatim, and switching between them raises a notification.
                if (string.Equals(_forciblyNotDtoICategories, value, StringComparison.Ordinal)) return;
                OnPropertyChanged(nameof(ForciblyNotDtoICategories), ForciblyNotDtoICategories, _forciblyNotDtoICategories = value);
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
            get => _forciblyNotDtoIICategories;
            set
            {
                // This list is independent of ForciblyNotDtoICategories; a category ID may appear
                // in both, one, or neither.
                if (string.Equals(_forciblyNotDtoIICategories, value, StringComparison.Ordinal)) return;
                OnPropertyChanged(nameof(ForciblyNotDtoIICategories), ForciblyNotDtoIICategories, _forciblyNotDtoIICategories = value);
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
            get => _orderVipDiscountForcePriceType;
            set
            {
                // Plain integer comparison; 0, negatives and large values are all stored as given,
                // with no range check in this setter.
                if (_orderVipDiscountForcePriceType == value) return;
                // Listeners get name, old and new value; changing from 0 to 3 passes 0 then 3.
                OnPropertyChanged(nameof(OrderVipDiscountForcePriceType), OrderVipDiscountForcePriceType, _orderVipDiscountForcePriceType = value);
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
            get => _orderDiscountBarcode;
            set
            {
                if (_orderDiscountBarcode == value) return;
                OnPropertyChanged(nameof(OrderDiscountBarcode), OrderDiscountBarcode, _orderDiscountBarcode = value);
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
            get => _orderDiscountBarcodeSilentApply;
            set
            {
                // Silent apply can be switched on while OrderDiscountBarcode is off; the two flags
                // are not coupled here.
                if (_orderDiscountBarcodeSilentApply == value) return;
                OnPropertyChanged(nameof(OrderDiscountBarcodeSilentApply), OrderDiscountBarcodeSilentApply, _orderDiscountBarcodeSilentApply = value);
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
            get => _orderDiscountRatioForcePriceType;
            set
            {
                // The Range(0, 8) attribute is metadata only. This setter still stores 9 or -1 and
                // notifies; the limit applies only where a DataAnnotations validator evaluates the
                // attribute before the assignment.
                if (_orderDiscountRatioForcePriceType == value) return;
                OnPropertyChanged(nameof(OrderDiscountRatioForcePriceType), OrderDiscountRatioForcePriceType, _orderDiscountRatioForcePriceType = value);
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
            get => _orderUseAllDtoNeedConfirmed;
            set
            {
                // OrderUseAllDtoNeedConfirmed is kept as a flag only; the setter itself asks for
                // no confirmation.
                if (_orderUseAllDtoNeedConfirmed == value) return;
                OnPropertyChanged(nameof(OrderUseAllDtoNeedConfirmed), OrderUseAllDtoNeedConfirmed, _orderUseAllDtoNeedConfirmed = value);
            }
        }
        #endregion

        #region 折扣商品原始折扣=0.
        /// <summary>
        /// 批量打折只替换折扣=0的商品.
        /// </summary>
        [DisplayName("批量打折只替换折扣=0的商品"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "折扣")]
        public bool OrderDtoOnlyDtoOrgZero
        {
            get => _orderDtoOnlyDtoOrgZero;
            set
            {
                // The setter changes no order lines; it only stores whether batch discounting is
                // limited to zero-discount items.
                if (_orderDtoOnlyDtoOrgZero == value) return;
                OnPropertyChanged(nameof(OrderDtoOnlyDtoOrgZero), OrderDtoOnlyDtoOrgZero, _orderDtoOnlyDtoOrgZero = value);
            }
        }
        #endregion

        #region 销售记录.
        /// <summary>
        /// 销售记录显示列.
        /// </summary>
        [DisplayName("销售记录显示欠款"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "销售记录")]
        public bool OrdersListShowNeedPay
        {
            get => _ordersListShowNeedPay;
            set
            {
                // The four sales-list column flags notify under their own names, so a listener
                // filtering on property name reacts only to the column that changed.
                if (_ordersListShowNeedPay == value) return;
                OnPropertyChanged(nameof(OrdersListShowNeedPay), OrdersListShowNeedPay, _ordersListShowNeedPay = value);
            }
        }
        /// <summary>
        /// 销售记录显示列.
        /// </summary>
        [DisplayName("销售记录显示备注II"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "销售记录")]
        public bool OrdersListShowFreePosRemark
        {
            get => _ordersListShowFreePosRemark;
            set
            {
                if (_ordersListShowFreePosRemark == value) return;
                OnPropertyChanged(nameof(OrdersListShowFreePosRemark), OrdersListShowFreePosRemark, _ordersListShowFreePosRemark = value);
            }
        }

        /// <summary>
        /// 销售记录显示列.
        /// </summary>
        [DisplayName("销售记录显示支票"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "销售记录")]
        public bool OrdersListShowCheckRemark
        {
            get => _ordersListShowCheckRemark;
            set
            {
                if (_ordersListShowCheckRemark == value) return;
                OnPropertyChanged(nameof(OrdersListShowCheckRemark), OrdersListShowCheckRemark, _ordersListShowCheckRemark = value);
            }
        }
        /// <summary>
        /// 销售记录显示列.
        /// </summary>
        [DisplayName("销售记录显示计税类型"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "销售记录")]
        public bool OrdersListShowTaxType
        {
            get => _ordersListShowTaxType;
            set
            {
                if (_ordersListShowTaxType == value) return;
                OnPropertyChanged(nameof(OrdersListShowTaxType), OrdersListShowTaxType, _ordersListShowTaxType = value);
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
            get => _salesEnableLote;
            set
            {
                // Turning SalesEnableLote off does not reset the Lote sub-options below; their
                // fields keep their values and raise no events.
                if (_salesEnableLote == value) return;
                OnPropertyChanged(nameof(SalesEnableLote), SalesEnableLote, _salesEnableLote = value);
            }
        }
        /// <summary>
        /// 销售 Lote Remark .
        /// </summary>
        [DisplayName("销售-Lote列自动附加备注"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "Lote")]
        public bool SalesEnableLoteRemark
        {
            get => _salesEnableLoteRemark;
            set
            {
                if (_salesEnableLoteRemark == value) return;
                OnPropertyChanged(nameof(SalesEnableLoteRemark), SalesEnableLoteRemark, _salesEnableLoteRemark = value);
            }
        }
        /// <summary>
        /// 销售 Lote 选择商品批次批号.
        /// </summary>
        [DisplayName("销售-Lote列点击选择商品批次"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "Lote")]
        public bool SalesEnableLoteSelect
        {
            get => _salesEnableLoteSelect;
            set
            {
                // Lote selection on click is independent of SalesEnableLoteRemark; any combination
                // of the Lote switches is accepted.
                if (_salesEnableLoteSelect == value) return;
                OnPropertyChanged(nameof(SalesEnableLoteSelect), SalesEnableLoteSelect, _salesEnableLoteSelect = value);
            }
        }
        /// <summary>
        /// 销售 Lote 商品名称后.
        /// </summary>
        [DisplayName("销售-Lote号码打印附加到商品名称后面"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "Lote")]
        public bool SalesEnableLoteAfterProductName
        {
            get => _salesEnableLoteAfterProductName;
            set
            {
                // SalesEnableLoteAfterProductName and SalesEnableLoteAfterExpiryDate can both be
                // true; neither setter clears the other.
                if (_salesEnableLoteAfterProductName == value) return;
                OnPropertyChanged(nameof(SalesEnableLoteAfterProductName), SalesEnableLoteAfterProductName, _salesEnableLoteAfterProductName = value);
            }
        }
        /// <summary>
        /// 销售 Lote 过期日期.
        /// </summary>
        [DisplayName("销售-Lote列附加过期日"), 特性(平台 = 平台.Windows, 分组 = 设置分组.窗口, 子分组 = "Lote")]
        public bool SalesEnableLoteAfterExpiryDate
        {
            get => _salesEnableLoteAfterExpiryDate;
            set
            {
                if (_salesEnableLoteAfterExpiryDate == value) return;
                OnPropertyChanged(nameof(SalesEnableLoteAfterExpiryDate), SalesEnableLoteAfterExpiryDate, _salesEnableLoteAfterExpiryDate = value);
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
            get => _doNotCloseListOfOrders;
            set
            {
                if (_doNotCloseListOfOrders == value) return;
                // DoNotCloseListOfOrders is stored and reported like the others; the setter opens
                // or closes no list.
                OnPropertyChanged(nameof(DoNotCloseListOfOrders), DoNotCloseListOfOrders, _doNotCloseListOfOrders = value);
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
            get => _autoAppCustomerNameTransToPinyin;
            set
            {
                if (_autoAppCustomerNameTransToPinyin == value) return;
                // Setting the pinyin switch changes no existing customer names; it only stores the
                // flag and notifies.
                OnPropertyChanged(nameof(AutoAppCustomerNameTransToPinyin), AutoAppCustomerNameTransToPinyin, _autoAppCustomerNameTransToPinyin = value);
            }
        }
        #endregion

        /// <summary>
        /// Computed once when the class is first initialized and shared by every AppSetting
        /// instance: the main module's file name with ".jpg" appended, so a module named app.exe
        /// yields app.exe.jpg. Being static, it is not part of the property notifications above.
        /// </summary>
        private static string FileName = Process.GetCurrentProcess().MainModule.ModuleName + ".jpg";
    }
}
