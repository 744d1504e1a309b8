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
        private bool jim; // FilterStockVIP
        private bool jin; // EnableQuickOrderBar
        private bool jio; // EnableDefaultSpecSelected
        private bool jip; // FilterStorageLocation
        private bool jiq; // AutoImportAppOrders
        private bool jir; // AutoImportSageOrders
        private bool jis; // SageTest
        private bool jit; // EnablePrint
        private bool jiu; // WMSOrderPickup
        private bool jiv; // StopService
        private bool jiw; // MultiLanguagesUseProductName2
        private bool jix; // AdressReadOnly
        private bool jiy; // AppMenuReadOnly
        private bool jiz; // AppMenuWithoutPhoto
        private bool jja; // AppCustomerDatasReadonly
        private bool jje; // AppUnitsSwitchEnable
        private bool jjf; // AppContactPageCombo
        private bool jjg; // AppShowTax
        private bool jjh; // AppAutoPreparing
        private bool jji; // AppCateOrderlistShowCodes
        private bool jjj; // AppHideUnitsII
        private bool jjk; // AppMinPriceEnable
        private string jjl; // AutoImportAppOrdersCode
        private string jjm; // ImportCategoryNameSplit
        private bool jjn; // AppShowNameWithRemark
        private bool jjo; // AppShowNameWithBarcode
        private bool jjp; // AppShowNameWithUsercode
        private int jju; // SageCode
        private string jjw; // AppUrlCode
        private int jjx; // NewUserDiscount
        private int jjy; // WorkingHoursStart
        private int jjz; // WorkingHoursEnd
        private string jka; // MiniOrderDetailsOrderBy
        private string jkc; // Categories2OrderBy
        private string jkd; // CategoriesOrderBy
        private string jke; // UrlPhoto
        private string jkf; // FilterStatusVIPstr
        private string jkg; // ProductOrderBy
        private string jkh; // MultiLanguagesProductNameSplitChar
        // AppSetting.5.cs
        private bool jtu; // LockVIPDatas
        private string jtv; // GuestID
        private string jtw; // Email
        private string jtx; // Code
        private bool jua; // UseLiteCategoriesBar
        private bool jub; // TicketWithJsonRemark
        private bool juc; // TicketClientDataII
        private bool jud; // TicketWithRemark
        private bool jue; // TicketWithRemarkLite
        private bool juf; // NewPrintModel
        private bool jui; // TicketWithQuantityII
        private bool juj; // TicketWithEmployeeName
        private string juk; // TicketLogoFile
        private string jul; // TicketLogoFootFile
        private bool jum; // ReceiptsPrintQtyOfDiffTaxs
        private string jun; // TicketPriceSymbol
        private bool juo; // VoucherPrintAfterCheckout
        private int juq; // VoucherConversionRate
        private int jur; // VoucherLowerLimit
        private bool jut; // A4WithJsonRemark
        private bool juu; // A4WithClientDataII
        private bool juv; // A4WithRemarkII
        private bool juw; // A4WithEInvoiceRemark
        private bool jux; // A4WithName2
        private bool juy; // A4WithNaturalOrdering
        private bool juz; // PrintInvoiceWithClientInfoInPrinterA4
        private bool jva; // OrderA4MergeSamenamepriceProducts
        private bool jvb; // PrintWithFormatLangX
        private bool jvc; // PrintToPrintServer
        private bool jvd; // A4InvoicesUseTaxRateFormat23
        private bool jvh; // UseTemplateOrderA4
        private string jvk; // TemplateOrderA4FootLeft
        private string jvl; // TemplateOrderA4FootCenter
        private string jvm; // TemplateOrderA4FootRight
        // AppSetting.7.cs
        private string jzf; // AlertEmployeeIDS
        private bool jzh; // AlertCenterAppOrders
        private bool jzj; // PurchaseShowPhoto
        private bool jzk; // PurchaseShowUnitsInStock2
        private bool jzl; // PurchasePrintLock
        private bool jzm; // PurchaseRemarkAutoShow
        private bool jzn; // PurchaseCheckOutExportToRemote
        private bool jzo; // TransferOrderUseTheCostSettlement
        private bool jzp; // PuchaseListHideRemark
        private bool jzq; // LotteryEnable
        private string jzr; // LotteryRemark
        private string jzt; // LotteryConsolationRemark
        private bool jzu; // EnableShortcutsSwitchPrinter
        private bool jzv; // EnableShortcutsSwitchVale
        private bool jzw; // EnableShortcutsPrint
        private bool jzy; // OrderAfterEditNameJumpToLastLine
        private bool kaa; // OrderBatchReplacePriceKeepNullPrice
        private bool kab; // OrderDeletingItemShowConfirmDialog
        private bool kad; // OrderSearchIncName
        private bool kae; // OrderItemDuplicateReminder
        private bool kaf; // CellReadonlyToGreen
        private bool kag; // ShowLastPurchasePrice
        private bool kai; // OrdersShowBarcode
        private string kaj; // DefaultPriceCols
        private bool kak; // EnableOrdersStatusExpand
        private bool kal; // UseMoreFacturaSeriel
        private int kam; // UseMoreFacturaSerielDefaultSeriel
        private bool kan; // UseMoreFacturaSerielLocalTitle
        private bool kao; // UseMoreFacturaSerielUserOnlyViewDefaultSeriel
        private bool kap; // UseMoreFacturaSerieDefaultSerielFollowEndWithEmpID
        private bool kaq; // UseExCheckOutDSP
        private bool kar; // AnalysisOrderPostcode
        private bool kas; // AfterCheckoutExportByEmail
        private bool kat; // AfterCheckoutExportAuto
        private bool kau; // CustomerMustBeSelectedAtCheckout
        private bool kaw; // OrderVoiceSubtotal
        private bool kax; // OrderVoiceNext
        private bool kaz; // UseRecommendedLocations
        // AppSetting.8.cs
        private int kba; // SST528
        private bool kbb; // TaxNumberSaveToFreePosRemark
        private bool kbc; // Force836
        private string kbd; // CustomerPolicies
        private bool kbe; // SalesCalcWeightTotal
        private bool kbf; // OrderVoiceWhenAddNewProducts
        private bool kbg; // EnableOrderOptionalNoInventory
        private bool kbh; // OrderLogWhenDelOneLine
        private bool kbk; // TaxDetalisCalculationAccuracyMethod2
        private bool kbl; // TaxDetalisCalculationMethodEspecially
        private bool kbm; // TaxDetalisCalculationAccuracyMethod2BaseA4
        private bool kbo; // EnableDtoI
        private bool kbp; // EnableDtoIWithStarProducts
        private bool kbq; // EnableDtoII
        private bool kbs; // EnableDtoSkipNotZero
        private int kbw; // OrderVipDiscountForcePriceType
        private bool kbx; // OrderDiscountBarcode
        private bool kby; // OrderDiscountBarcodeSilentApply
        private int kbz; // OrderDiscountRatioForcePriceType
        private bool kca; // OrderUseAllDtoNeedConfirmed
        private bool kcb; // OrderDtoOnlyDtoOrgZero
        private bool kcd; // OrdersListShowFreePosRemark
        private bool kce; // OrdersListShowCheckRemark
        private bool kcf; // OrdersListShowTaxType
        private bool kcg; // SalesEnableLote
        private bool kch; // SalesEnableLoteRemark
        private bool kci; // SalesEnableLoteSelect
        private bool kcj; // SalesEnableLoteAfterProductName
        private bool kck; // SalesEnableLoteAfterExpiryDate
        private bool kcl; // DoNotCloseListOfOrders
        private bool kcm; // AutoAppCustomerNameTransToPinyin
    }
}
