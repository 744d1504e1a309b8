using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Helpers
{
    /// <summary>
    /// AppSetting 的基础部分: GetValue/SetValue 的值表, 属性变更通知, 以及 .3/.5/.7/.8 各属性读写的私有字段.
    /// </summary>
    public partial class AppSetting : INotifyPropertyChanged
    {
        /// <summary>以属性名为键保存 GetValue/SetValue 的值</summary>
        private readonly ConcurrentDictionary<string, object> _values = new ConcurrentDictionary<string, object>();

        [Column(IsIdentity = true, IsPrimary = true)]
        public int ID { get; set; }

        public string SettingName { get; set; }

        /// <summary>Web 读取的设置 (Web读取设置)</summary>
        [JsonIgnore, Column(IsIgnore = true)]
        public AppSetting InstanceWeb { get; set; }

        public string DSID { get => GetValue<string>(nameof(DSID)); set => SetValue(value); }
        /// <summary>DSID 去掉 ':' ',' '.' '*' (同连接池键), 用作文件夹名</summary>
        [JsonIgnore, Column(IsIgnore = true)]
        public string DSIDsin => (DSID ?? "").Replace(":", "").Replace(",", "").Replace(".", "").Replace("*", "");
        public string CachePath { get => GetValue<string>(nameof(CachePath)); set => SetValue(value); }
        /// <summary>分店槽位, 未设置时为 jfs 的六个槽 "1" 到 "6" (保存下来, 代码设定的槽位不丢失)</summary>
        [Column(IsIgnore = true), JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
        public List<COREIDS> COREIDS { get => GetValue<List<COREIDS>>(nameof(COREIDS)) ?? (List<COREIDS>)(_values[nameof(COREIDS)] = new List<COREIDS>(jfs)); set => SetValue(value); }
        [Column(IsIgnore = true)]
        public List<FTPs> FTPs { get => GetValue<List<FTPs>>(nameof(FTPs)) ?? new List<FTPs>(); set => SetValue(value); }
        [Column(IsIgnore = true)]
        public List<DORVOLIO.Models.Member.UsersFeaturesLite> UsersFeatureCodes { get => GetValue<List<DORVOLIO.Models.Member.UsersFeaturesLite>>(nameof(UsersFeatureCodes)); set => SetValue(value); }
        public bool ChangeTicketSerialOnly { get => GetValue<bool>(nameof(ChangeTicketSerialOnly)); set => SetValue(value); }
        public bool EnableFacturaSuffix { get => GetValue<bool>(nameof(EnableFacturaSuffix)); set => SetValue(value); }
        public string ChatUserName { get => GetValue<string>(nameof(ChatUserName)); set => SetValue(value); }
        public string GroupName { get => GetValue<string>(nameof(GroupName)); set => SetValue(value); }
        /// <summary>分块读取的行数</summary>
        public int ChunkSize { get; set => OnSet(ref field, value); } = 1000;
        public string CustomsDeclarationBankAccount { get => GetValue<string>(nameof(CustomsDeclarationBankAccount)); set => SetValue(value); }
        public bool EnableCacheProductList { get => GetValue<bool>(nameof(EnableCacheProductList)); set => SetValue(value); }
        public bool FilterStatusVIP { get => GetValue<bool>(nameof(FilterStatusVIP)); set => SetValue(value); }
        public bool FilterStock { get => GetValue<bool>(nameof(FilterStock)); set => SetValue(value); }
        public bool IgnoreSecondLevelCategories { get => GetValue<bool>(nameof(IgnoreSecondLevelCategories)); set => SetValue(value); }
        public bool OrderTransferDefaultAlb { get => GetValue<bool>(nameof(OrderTransferDefaultAlb)); set => SetValue(value); }
        public bool QuickEntryImportRemarks2ToOrders { get => GetValue<bool>(nameof(QuickEntryImportRemarks2ToOrders)); set => SetValue(value); }
        public string SplitOrderChar { get => GetValue<string>(nameof(SplitOrderChar)); set => SetValue(value); }
        public bool SyncPricePurchase { get => GetValue<bool>(nameof(SyncPricePurchase)); set => SetValue(value); }
        public bool TestMonthlyOff { get => GetValue<bool>(nameof(TestMonthlyOff)); set => SetValue(value); }
        public bool UseORMOrderByCode { get => GetValue<bool>(nameof(UseORMOrderByCode)); set => SetValue(value); }
        public bool UsePopupOrderQuantity { get => GetValue<bool>(nameof(UsePopupOrderQuantity)); set => SetValue(value); }
        public string VipAPI { get => GetValue<string>(nameof(VipAPI)); set => SetValue(value); }
        public bool VipEnable { get => GetValue<bool>(nameof(VipEnable)); set => SetValue(value); }
        public string VipType { get => GetValue<string>(nameof(VipType)); set => SetValue(value); }

        public T GetValue<T>(string name)
        {
            if (_values.TryGetValue(name, out var value) && value is T t) return t;
            return default;
        }

        public void SetValue<T>(T value, [CallerMemberName] string name = null)
        {
            var oldValue = GetValue<T>(name);
            if (Equals(oldValue, value) && _values.ContainsKey(name)) return;
            _values[name] = value;
            OnPropertyChanged(name, oldValue, value);
        }

        protected void OnSet<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            var oldValue = field;
            field = value;
            OnPropertyChanged(name, oldValue, value);
        }

        public void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public void OnPropertyChanged(string name, object oldValue, object newValue)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedExtendedEventArgs(name, oldValue, newValue));
        }

        /// <summary>变更通知参数, 带旧值和新值</summary>
        public class PropertyChangedExtendedEventArgs : PropertyChangedEventArgs
        {
            public object OldValue { get; }
            public object NewValue { get; }
            public PropertyChangedExtendedEventArgs(string propertyName, object oldValue, object newValue) : base(propertyName)
            {
                OldValue = oldValue;
                NewValue = newValue;
            }
        }

        private static readonly Dictionary<string, string> _languageService = new Dictionary<string, string> { ["API.default"] = "default" };

        public static Dictionary<string, int> BarcodeExCfgDefault => new Dictionary<string, int>();
        public static Dictionary<string, string> BarcodeExCfgIIDefault => new Dictionary<string, string>();

        /// <summary>
        /// 读取设置文件 (JSON, 或每行 名称=值), 文件不存在时返回默认设置.
        /// </summary>
        public static AppSetting Create(string fileName, bool isWeb = false, string caller = "")
        {
            var setting = new AppSetting();
            if (File.Exists(fileName)) setting.Load(File.ReadAllText(fileName));
            if (!isWeb) instance = setting;
            return setting;
        }

        /// <summary>Web 端读取设置, 存入 InstanceWeb</summary>
        public AppSetting Web读取设置(string fileName, string caller = "")
        {
            InstanceWeb = Create(fileName, true, caller);
            return InstanceWeb;
        }

        private void Load(string text)
        {
            if (text.TrimStart().StartsWith("{"))
            {
                JsonConvert.PopulateObject(text, this);
                return;
            }
            foreach (var line in text.Split('\n'))
            {
                var i = line.IndexOf('=');
                if (i <= 0 || line.TrimStart().StartsWith(";") || line.TrimStart().StartsWith("[")) continue;
                var prop = GetType().GetProperty(line.Substring(0, i).Trim());
                if (prop == null || !prop.CanWrite) continue;
                var value = line.Substring(i + 1).Trim();
                try
                {
                    var type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                    object v = type == typeof(string) ? value
                        : type.IsEnum ? Enum.Parse(type, value)
                        : type == typeof(Guid) ? Guid.Parse(value)
                        : type.IsPrimitive || type == typeof(decimal) || type == typeof(DateTime) ? Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture)
                        : JsonConvert.DeserializeObject(value, prop.PropertyType);
                    prop.SetValue(this, v);
                }
                catch (Exception) { }
            }
        }

        // AppSetting.3.cs
        private bool _filterStockVIP; // FilterStockVIP
        private bool _enableQuickOrderBar; // EnableQuickOrderBar
        private bool _enableDefaultSpecSelected; // EnableDefaultSpecSelected
        private bool _filterStorageLocation; // FilterStorageLocation
        private bool _autoImportAppOrders; // AutoImportAppOrders
        private bool _autoImportSageOrders; // AutoImportSageOrders
        private bool _sageTest; // SageTest
        private bool _enablePrint; // EnablePrint
        private bool _WMSOrderPickup; // WMSOrderPickup
        private bool _stopService; // StopService
        private bool _multiLanguagesUseProductName2; // MultiLanguagesUseProductName2
        private bool _adressReadOnly; // AdressReadOnly
        private bool _appMenuReadOnly; // AppMenuReadOnly
        private bool _appMenuWithoutPhoto; // AppMenuWithoutPhoto
        private bool _appCustomerDatasReadonly; // AppCustomerDatasReadonly
        private bool _appUnitsSwitchEnable; // AppUnitsSwitchEnable
        private bool _appContactPageCombo; // AppContactPageCombo
        private bool _appShowTax; // AppShowTax
        private bool _appAutoPreparing; // AppAutoPreparing
        private bool _appCateOrderlistShowCodes; // AppCateOrderlistShowCodes
        private bool _appHideUnitsII; // AppHideUnitsII
        private bool _appMinPriceEnable; // AppMinPriceEnable
        private string _autoImportAppOrdersCode; // AutoImportAppOrdersCode
        private string _importCategoryNameSplit; // ImportCategoryNameSplit
        private bool _appShowNameWithRemark; // AppShowNameWithRemark
        private bool _appShowNameWithBarcode; // AppShowNameWithBarcode
        private bool _appShowNameWithUsercode; // AppShowNameWithUsercode
        private int _sageCode; // SageCode
        private string _appUrlCode; // AppUrlCode
        private int _newUserDiscount; // NewUserDiscount
        private int _workingHoursStart; // WorkingHoursStart
        private int _workingHoursEnd; // WorkingHoursEnd
        private string _miniOrderDetailsOrderBy; // MiniOrderDetailsOrderBy
        private string _categories2OrderBy; // Categories2OrderBy
        private string _categoriesOrderBy; // CategoriesOrderBy
        private string _urlPhoto; // UrlPhoto
        private string _filterStatusVIPstr; // FilterStatusVIPstr
        private string _productOrderBy; // ProductOrderBy
        private string _multiLanguagesProductNameSplitChar; // MultiLanguagesProductNameSplitChar
        // AppSetting.5.cs
        private bool _lockVIPDatas; // LockVIPDatas
        private string _guestID; // GuestID
        private string _email; // Email
        private string _code; // Code
        private bool _useLiteCategoriesBar; // UseLiteCategoriesBar
        private bool _ticketWithJsonRemark; // TicketWithJsonRemark
        private bool _ticketClientDataII; // TicketClientDataII
        private bool _ticketWithRemark; // TicketWithRemark
        private bool _ticketWithRemarkLite; // TicketWithRemarkLite
        private bool _newPrintModel; // NewPrintModel
        private bool _ticketWithQuantityII; // TicketWithQuantityII
        private bool _ticketWithEmployeeName; // TicketWithEmployeeName
        private string _ticketLogoFile; // TicketLogoFile
        private string _ticketLogoFootFile; // TicketLogoFootFile
        private bool _receiptsPrintQtyOfDiffTaxs; // ReceiptsPrintQtyOfDiffTaxs
        private string _ticketPriceSymbol; // TicketPriceSymbol
        private bool _voucherPrintAfterCheckout; // VoucherPrintAfterCheckout
        private int _voucherConversionRate; // VoucherConversionRate
        private int _voucherLowerLimit; // VoucherLowerLimit
        private bool _a4WithJsonRemark; // A4WithJsonRemark
        private bool _a4WithClientDataII; // A4WithClientDataII
        private bool _a4WithRemarkII; // A4WithRemarkII
        private bool _a4WithEInvoiceRemark; // A4WithEInvoiceRemark
        private bool _a4WithName2; // A4WithName2
        private bool _a4WithNaturalOrdering; // A4WithNaturalOrdering
        private bool _printInvoiceWithClientInfoInPrinterA4; // PrintInvoiceWithClientInfoInPrinterA4
        private bool _orderA4MergeSamenamepriceProducts; // OrderA4MergeSamenamepriceProducts
        private bool _printWithFormatLangX; // PrintWithFormatLangX
        private bool _printToPrintServer; // PrintToPrintServer
        private bool _a4InvoicesUseTaxRateFormat23; // A4InvoicesUseTaxRateFormat23
        private bool _useTemplateOrderA4; // UseTemplateOrderA4
        private string _templateOrderA4FootLeft; // TemplateOrderA4FootLeft
        private string _templateOrderA4FootCenter; // TemplateOrderA4FootCenter
        private string _templateOrderA4FootRight; // TemplateOrderA4FootRight
        // AppSetting.7.cs
        private string _alertEmployeeIDS; // AlertEmployeeIDS
        private bool _alertCenterAppOrders; // AlertCenterAppOrders
        private bool _purchaseShowPhoto; // PurchaseShowPhoto
        private bool _purchaseShowUnitsInStock2; // PurchaseShowUnitsInStock2
        private bool _purchasePrintLock; // PurchasePrintLock
        private bool _purchaseRemarkAutoShow; // PurchaseRemarkAutoShow
        private bool _purchaseCheckOutExportToRemote; // PurchaseCheckOutExportToRemote
        private bool _transferOrderUseTheCostSettlement; // TransferOrderUseTheCostSettlement
        private bool _puchaseListHideRemark; // PuchaseListHideRemark
        private bool _lotteryEnable; // LotteryEnable
        private string _lotteryRemark; // LotteryRemark
        private string _lotteryConsolationRemark; // LotteryConsolationRemark
        private bool _enableShortcutsSwitchPrinter; // EnableShortcutsSwitchPrinter
        private bool _enableShortcutsSwitchVale; // EnableShortcutsSwitchVale
        private bool _enableShortcutsPrint; // EnableShortcutsPrint
        private bool _orderAfterEditNameJumpToLastLine; // OrderAfterEditNameJumpToLastLine
        private bool _orderBatchReplacePriceKeepNullPrice; // OrderBatchReplacePriceKeepNullPrice
        private bool _orderDeletingItemShowConfirmDialog; // OrderDeletingItemShowConfirmDialog
        private bool _orderSearchIncName; // OrderSearchIncName
        private bool _orderItemDuplicateReminder; // OrderItemDuplicateReminder
        private bool _cellReadonlyToGreen; // CellReadonlyToGreen
        private bool _showLastPurchasePrice; // ShowLastPurchasePrice
        private bool _ordersShowBarcode; // OrdersShowBarcode
        private string _defaultPriceCols; // DefaultPriceCols
        private bool _enableOrdersStatusExpand; // EnableOrdersStatusExpand
        private bool _useMoreFacturaSeriel; // UseMoreFacturaSeriel
        private int _useMoreFacturaSerielDefaultSeriel; // UseMoreFacturaSerielDefaultSeriel
        private bool _useMoreFacturaSerielLocalTitle; // UseMoreFacturaSerielLocalTitle
        private bool _useMoreFacturaSerielUserOnlyViewDefaultSeriel; // UseMoreFacturaSerielUserOnlyViewDefaultSeriel
        private bool _useMoreFacturaSerieDefaultSerielFollowEndWithEmpID; // UseMoreFacturaSerieDefaultSerielFollowEndWithEmpID
        private bool _useExCheckOutDSP; // UseExCheckOutDSP
        private bool _analysisOrderPostcode; // AnalysisOrderPostcode
        private bool _afterCheckoutExportByEmail; // AfterCheckoutExportByEmail
        private bool _afterCheckoutExportAuto; // AfterCheckoutExportAuto
        private bool _customerMustBeSelectedAtCheckout; // CustomerMustBeSelectedAtCheckout
        private bool _orderVoiceSubtotal; // OrderVoiceSubtotal
        private bool _orderVoiceNext; // OrderVoiceNext
        private bool _useRecommendedLocations; // UseRecommendedLocations
        // AppSetting.8.cs
        private int _SST528; // SST528
        private bool _taxNumberSaveToFreePosRemark; // TaxNumberSaveToFreePosRemark
        private bool _force836; // Force836
        private string _customerPolicies; // CustomerPolicies
        private bool _salesCalcWeightTotal; // SalesCalcWeightTotal
        private bool _orderVoiceWhenAddNewProducts; // OrderVoiceWhenAddNewProducts
        private bool _enableOrderOptionalNoInventory; // EnableOrderOptionalNoInventory
        private bool _orderLogWhenDelOneLine; // OrderLogWhenDelOneLine
        private bool _taxDetalisCalculationAccuracyMethod2; // TaxDetalisCalculationAccuracyMethod2
        private bool _taxDetalisCalculationMethodEspecially; // TaxDetalisCalculationMethodEspecially
        private bool _taxDetalisCalculationAccuracyMethod2BaseA4; // TaxDetalisCalculationAccuracyMethod2BaseA4
        private bool _enableDtoI; // EnableDtoI
        private bool _enableDtoIWithStarProducts; // EnableDtoIWithStarProducts
        private bool _enableDtoII; // EnableDtoII
        private bool _enableDtoSkipNotZero; // EnableDtoSkipNotZero
        private int _orderVipDiscountForcePriceType; // OrderVipDiscountForcePriceType
        private bool _orderDiscountBarcode; // OrderDiscountBarcode
        private bool _orderDiscountBarcodeSilentApply; // OrderDiscountBarcodeSilentApply
        private int _orderDiscountRatioForcePriceType; // OrderDiscountRatioForcePriceType
        private bool _orderUseAllDtoNeedConfirmed; // OrderUseAllDtoNeedConfirmed
        private bool _orderDtoOnlyDtoOrgZero; // OrderDtoOnlyDtoOrgZero
        private bool _ordersListShowFreePosRemark; // OrdersListShowFreePosRemark
        private bool _ordersListShowCheckRemark; // OrdersListShowCheckRemark
        private bool _ordersListShowTaxType; // OrdersListShowTaxType
        private bool _salesEnableLote; // SalesEnableLote
        private bool _salesEnableLoteRemark; // SalesEnableLoteRemark
        private bool _salesEnableLoteSelect; // SalesEnableLoteSelect
        private bool _salesEnableLoteAfterProductName; // SalesEnableLoteAfterProductName
        private bool _salesEnableLoteAfterExpiryDate; // SalesEnableLoteAfterExpiryDate
        private bool _doNotCloseListOfOrders; // DoNotCloseListOfOrders
        private bool _autoAppCustomerNameTransToPinyin; // AutoAppCustomerNameTransToPinyin
    }
}
