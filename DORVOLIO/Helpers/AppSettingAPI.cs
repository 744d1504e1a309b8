/*
 * Holds one row of application and back-office settings as a bindable entity. Each setting is a
 * private backing field behind a public property, and each setter stores a new value and then
 * notifies only when it differs from the current one. FreeSql maps the properties to columns,
 * BootstrapBlazor attributes shape the generated table and edit forms, and DisplayName strings
 * supply the labels. Field initializers give a new instance its defaults, and a loaded row
 * overwrites them. Strings compare ordinally, bools, numbers and enums by value, and the one list
 * property by reference. No setter validates, parses or links one setting to another, so any rule
 * between two settings must be kept by the code that assigns them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using DORVOLIO.Enums;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Member;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Helpers;

/// <summary>
/// Settings row for the app and back office, mapped to table "AppSetting". DisableSyncStructure
/// stops FreeSql from creating or altering the table, so any property added here needs its column
/// created in the database first. Every setter follows one pattern: return early if the value is
/// unchanged, otherwise store it and raise OnPropertyChanged, so bound UI and change tracking see
/// only real changes.
/// </summary>
[AutoGenerateClass(Searchable = true, Sortable = true, Filterable = true, ShowTips = true)][Table(Name = "AppSetting",DisableSyncStructure = true)]public class AppSettingAPI : DataTableBase
{
    /// <summary>
    /// Backing field for ID. It is 0 on a new instance, and only a stored row or an explicit
    /// assignment changes it.
    /// </summary>
    private int _id;
    private string? _settingName;
    /// <summary>
    /// Bool fields here with no initializer start false on a new instance, so each such option
    /// stays off until it is assigned or loaded from a row.
    /// </summary>
    private bool _appIndexAutoDeleteUnlistProducts;
    private bool _appIndexAutoNewProductsUseDates;
    private bool _appIndexAutoNewProductsNoUpdateTitle;
    private bool _appSpecSelectedNoMask;
    private bool _appEnableGuestHidePrice;
    private bool _appEnableNewUserHidePrice;
    /// <summary>
    /// Defaults set on fields apply only to new instances. When a row is loaded, the stored column
    /// value replaces them.
    /// </summary>
    private bool _appEnableNewUserHideOrderPrice = true;
    private bool _appEnableGuestHideCate;
    private bool _appHideUnitsOnOrder;
    private bool _appHideStock;
    private bool _appHideViews;
    private bool _appShowCodes;
    /// <summary>
    /// Starts true, as does _appShowDetalis below, so both options are on for a new instance while
    /// the neighbouring display flags start off.
    /// </summary>
    private bool _appShowSupports = true;
    private bool _appShowDetalis = true;
    private bool _filterStatusVIP;
    private bool _filterReorderLevel;
    private bool _disabledOrderSingleQuantity;
    private bool _ignoreSecondLevelCategories;
    private bool _filterStockVIP;
    private bool _enableQuickOrderBar;
    private bool _enableDefaultSpecSelected;
    private bool _filterStorageLocation;
    private bool _autoImportAppOrders;
    private bool _autoImportSageOrders;
    private bool _sageTest;
    private bool _enablePrint;
    private bool _wmsOrderPickup;
    private bool _stopService;
    private bool _multiLanguagesUseProductName2;
    private bool _adressReadOnly;
    private bool _appMenuReadOnly;
    private bool _appMenuWithoutPhoto;
    private bool _appCustomerDatasReadonly;
    /// <summary>
    /// Shipping, payment and registration all start true, so a new instance has these three enabled
    /// until a loaded row says otherwise.
    /// </summary>
    private bool _appShippingEnable = true;
    private bool _appPaymentEnable = true;
    private bool _appRegisterEnable = true;
    private bool _appUnitsSwitchEnable;
    private bool _appContactPageCombo;
    private bool _appShowTax;
    private bool _appAutoPreparing;
    private bool _appCateOrderlistShowCodes;
    private bool _appHideUnitsII;
    private bool _appMinPriceEnable;
    /// <summary>
    /// Null on a new instance. It is stored exactly as assigned, and the ordinal check counts a
    /// case-only edit as a change.
    /// </summary>
    private string? _autoImportAppOrdersCode;
    private string? _importCategoryNameSplit;
    private bool _appShowNameWithRemark;
    private bool _appShowNameWithBarcode;
    private bool _appShowNameWithUsercode;
    /// <summary>
    /// The only enum field given a member as its initializer. The other enum fields start at their
    /// enum's zero value, whichever member that is.
    /// </summary>
    private APP类别页面模式 _appCateMode = APP类别页面模式.左右;
    private APP下单页面模式 _appProductMode;
    private APP订单格式 _appOrderDetailsFormat;
    private APP订单表头格式 _appOrderDetailsStyle;
    /// <summary>
    /// Starts at 0. It is a plain int with no declared range, so zero, negative and large values
    /// are all accepted.
    /// </summary>
    private int _sageCode;
    /// <summary>
    /// The default prefix applies only until a stored value is loaded. Consumers must handle null,
    /// because the property is nullable and may be set to null.
    /// </summary>
    private string? _sageDatabasePrefix = "DESARROLLO";
    private string? _appUrlCode;
    /// <summary>
    /// Plain int with no declared range or unit, 0 on a new instance.
    /// </summary>
    private int _newUserDiscount;
    /// <summary>
    /// Both hour fields start at 0, so on a new instance start and end are equal until one of them
    /// is set.
    /// </summary>
    private int _workingHoursStart;
    private int _workingHoursEnd;
    private string? _miniOrderDetailsOrderBy;
    /// <summary>
    /// Starts as an empty string, not null, like _invoicePrefixText further down.
    /// </summary>
    private string? _appOrderDetailsCellCssclass = "";
    private string? _categories2OrderBy;
    private string? _categoriesOrderBy;
    private string? _urlPhoto;
    /// <summary>
    /// Independent of the bool _filterStatusVIP. Neither setter reads or updates the other field.
    /// </summary>
    private string? _filterStatusVIPstr;
    private string? _productOrderBy;
    private string? _multiLanguagesProductNameSplitChar;
    /// <summary>
    /// Holds the enum's zero value until it is assigned or loaded.
    /// </summary>
    private 商品多语言分隔方式 _multiLanguagesProductNameSplitbefore;
    /// <summary>
    /// Comma-separated button codes, using the code list in the property's display name. By default
    /// buttons 0 to 4 are shown. The string is stored as is and is not parsed or checked here.
    /// </summary>
    private string? _appProductListOrderByButtons = "0,1,2,3,4";
    /// <summary>
    /// Paired with _appLogin3rdKey through the code list in their display names, but the two
    /// strings are stored apart and nothing here keeps their entries in step.
    /// </summary>
    private string? _appLogin3rd;
    private string? _appLogin3rdKey;
    /// <summary>
    /// The specific-product and product-code strings are free text kept exactly as assigned. None
    /// of them is split, trimmed or checked here.
    /// </summary>
    private string? _appIndexProductsSpecific;
    private string? _appIndexProductsSpecificB;
    private string? _appIndexProductsSpecificC;
    private string? _appIndexProductsSpecificII;
    private string? _appIndexProductsCode;
    private string? _categoriesAddWithProductsCode;
    /// <summary>
    /// Comma-separated payment codes, using the code list in the display name. The default leaves
    /// out code 4. The string is not validated here, so unknown or duplicate codes are kept.
    /// </summary>
    private string? _appPayModeButtons = "1,2,3,5";
    /// <summary>
    /// Null on a new instance. The setter stores any string, including an empty one, without
    /// trimming.
    /// </summary>
    private string? _apiKey;
    private string? _cloudPrintReceipts;
    private string? _cloudPrintLabel;
    private string? _systemEmail;
    private string? _notificationSystemEmail;
    private string? _notificationSystemEmailTitle;
    private string? _prestashopApiEndPoint;
    private string? _prestashopApiKey;
    /// <summary>
    /// Message text kept apart from _stopService. Setting one never changes the other.
    /// </summary>
    private string? _stopServiceMsg;
    /// <summary>
    /// Default customer notice text with embedded line breaks. It is shown in a Textarea, so the
    /// breaks are kept when edited.
    /// </summary>
    private string? _about = "#顾客须知#\n\n\n\n1.在您下单成功后，请确保您的电话畅通。";
    /// <summary>
    /// No initial value, so this stays null until assigned or loaded. Readers must check for null.
    /// </summary>
    private List<UsersFeaturesLite> _usersFeatureCodes;
    /// <summary>
    /// An empty string and null are different values to the ordinal check in the setter. Changing
    /// one to the other raises a change notification.
    /// </summary>
    private string? _zipConstraint = "";
    /// <summary>
    /// Default notice text kept until a loaded row replaces it. It is paired with _zipConstraint
    /// only by meaning, and no code here checks one against the other.
    /// </summary>
    private string? _zipConstraintMsg = "暂时未开通你所在地区的外送服务！";
    private string? _invoicePrefixText = string.Empty;
    /// <summary>
    /// On a new instance the enable flag is false while the consolation value already holds its
    /// default, so the amount is ready before the feature is switched on.
    /// </summary>
    private bool _lotteryEnable;
    private string? _lotteryRemark;
    /// <summary>
    /// Default consolation value for lottery receipts. It is stored as a plain int and the unit is
    /// not set here.
    /// </summary>
    private int _lotteryConsolationValue = 200;
    private string? _lotteryConsolationRemark;
    /// <summary>
    /// Product grouping and date grouping are separate flags, so either can be true without the
    /// other.
    /// </summary>
    private bool _productGroupEnable;
    private bool _productsDatesGroupEnable;
    private bool _enableOrderEmployeesSelect;
    private bool _enableOrderEmployeesSelectStyleSimple;
    private bool _enableOrderPrintPrice2;
    /// <summary>
    /// The pricing-rule flag and the customer-type discount flags after it all start false and are
    /// stored independently of one another.
    /// </summary>
    private bool _enablePricingRule;
    private bool _enableDiscountOnlyResaurantCustomer;
    private bool _enableCategoriesUnitToPrice2OnlyResaurantCustomer;
    private bool _enableDiscountOnlyGranCustomer;
    private bool _enableUnit2ToPrice2OnlyGranCustomer;
    private string? _customerPolicies;
    /// <summary>
    /// Numeric format selector with no declared range or enum type, 0 on a new instance.
    /// </summary>
    private int _exportExcelPacksFormat;
    private bool _exportExcelPacksFormatWithNumerical;
    /// <summary>
    /// _cloudEnable and _cloudToken are independent, so the flag can be true while the token is
    /// still null.
    /// </summary>
    private bool _cloudEnable;
    private string? _cloudToken;
    /// <summary>
    /// Starts at 0. A loaded row supplies the stored counter.
    /// </summary>
    private int _eInvoiceControlNumber;

    /// <summary>
    /// Identity column filled by the database. It is read-only in generated forms when adding or
    /// editing, so new rows should leave it at 0.
    /// </summary>
    [AutoGenerateColumn(Visible = false, IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true)]
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(IsIdentity = true)]
    public int ID
    {
        get => _id;
        set
        {
            // Guards against redundant notifications, which would otherwise mark the record dirty
            // and refresh bound views for nothing.
            if (_id == value) return;
            _id = value;
            // The notification follows the store, so a handler that reads ID back sees the new
            // value, not the old one.
            OnPropertyChanged(nameof(ID));
        }
    }

    /// <summary>
    /// SuppressMessage here only silences the IDE1006 naming analyzer and has no effect at run
    /// time. SettingName has no Visible = false, so it is one of the settings that appear as a
    /// column in the generated table.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("配置名称")]
    [特性(平台 = 平台.无, 分组 = 设置分组.基础)]
    [AutoGenerateColumn(Order = 0)]
    public string? SettingName
    {
        get => _settingName;
        set
        {
            // Ordinal comparison means a change in letter case alone still counts as a change and
            // is saved.
            if (string.Equals(_settingName, value, StringComparison.Ordinal)) return;
            _settingName = value;
            OnPropertyChanged(nameof(SettingName));
        }
    }

    /// <summary>
    /// ShowLabelTooltip is set only on this property. It asks the generated form to show a tooltip
    /// for the label, which suits this long display name.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false, ShowLabelTooltip = true)]
    [System.ComponentModel.DisplayName("App首页[更新名称和价格]删除不合规格商品")]
    [特性(平台 = 平台.APP, 分组 = 设置分组.App, 子分组 = "首页")]
    public bool AppIndexAutoDeleteUnlistProducts
    {
        get => _appIndexAutoDeleteUnlistProducts;
        set
        {
            // A checkbox set again to its current state returns here, so only a real toggle
            // reaches OnPropertyChanged.
            if (_appIndexAutoDeleteUnlistProducts == value) return;
            _appIndexAutoDeleteUnlistProducts = value;
            OnPropertyChanged(nameof(AppIndexAutoDeleteUnlistProducts));
        }
    }

    /// <summary>
    /// Visible = false hides this setting from the generated table columns, as it does for many
    /// settings below. Settings without an AutoGenerateColumn attribute take the class-level
    /// AutoGenerateClass options instead.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App首页[新品]条件使用日期")]
    [特性(平台 = 平台.APP, 分组 = 设置分组.App, 子分组 = "首页")]
    public bool AppIndexAutoNewProductsUseDates
    {
        get => _appIndexAutoNewProductsUseDates;
        set
        {
            if (_appIndexAutoNewProductsUseDates == value) return;
            _appIndexAutoNewProductsUseDates = value;
            OnPropertyChanged(nameof(AppIndexAutoNewProductsUseDates));
        }
    }

    /// <summary>
    /// Stored apart from the other homepage flags. No setter here sets or clears a related flag
    /// when this one changes.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App首页[商品]不更新标题")]
    [特性(平台 = 平台.APP, 分组 = 设置分组.App, 子分组 = "首页")]
    public bool AppIndexAutoNewProductsNoUpdateTitle
    {
        get => _appIndexAutoNewProductsNoUpdateTitle;
        set
        {
            if (_appIndexAutoNewProductsNoUpdateTitle == value) return;
            _appIndexAutoNewProductsNoUpdateTitle = value;
            OnPropertyChanged(nameof(AppIndexAutoNewProductsNoUpdateTitle));
        }
    }

    /// <summary>
    /// Plain flag with the standard guard, false on a new instance.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("颜色尺寸界面选择器不使用遮罩")]
    [特性(平台 = 平台.APP, 分组 = 设置分组.App)]
    public bool AppSpecSelectedNoMask
    {
        get => _appSpecSelectedNoMask;
        set
        {
            if (_appSpecSelectedNoMask == value) return;
            _appSpecSelectedNoMask = value;
            OnPropertyChanged(nameof(AppSpecSelectedNoMask));
        }
    }

    /// <summary>
    /// With no AutoGenerateColumn attribute, this flag takes the class-level options: searchable,
    /// sortable, filterable and shown with tips.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("未登录隐藏价格")]
    public bool AppEnableGuestHidePrice
    {
        get => _appEnableGuestHidePrice;
        set
        {
            if (_appEnableGuestHidePrice == value) return;
            _appEnableGuestHidePrice = value;
            OnPropertyChanged(nameof(AppEnableGuestHidePrice));
        }
    }

    /// <summary>
    /// Independent of AppEnableNewUserHideOrderPrice. On a new instance this flag is false and that
    /// one is true, and neither setter touches the other.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("未审批隐藏价格")]
    public bool AppEnableNewUserHidePrice
    {
        get => _appEnableNewUserHidePrice;
        set
        {
            if (_appEnableNewUserHidePrice == value) return;
            _appEnableNewUserHidePrice = value;
            OnPropertyChanged(nameof(AppEnableNewUserHidePrice));
        }
    }

    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("未审批订单隐藏价格")]
    public bool AppEnableNewUserHideOrderPrice
    {
        get => _appEnableNewUserHideOrderPrice;
        set
        {
            // The field starts true, so on a new instance assigning true returns here with no
            // notification, while assigning false is stored and notified.
            if (_appEnableNewUserHideOrderPrice == value) return;
            _appEnableNewUserHideOrderPrice = value;
            OnPropertyChanged(nameof(AppEnableNewUserHideOrderPrice));
        }
    }

    /// <summary>
    /// Starts false on a new instance and is not linked to AppEnableGuestHidePrice, so each guest
    /// option is set on its own.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("未登录隐藏类别")]
    public bool AppEnableGuestHideCate
    {
        get => _appEnableGuestHideCate;
        set
        {
            if (_appEnableGuestHideCate == value) return;
            _appEnableGuestHideCate = value;
            OnPropertyChanged(nameof(AppEnableGuestHideCate));
        }
    }

    /// <summary>
    /// Uses the same guard as the other bools. Each of the three hide options that follow is stored
    /// and notified on its own.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("隐藏销量")]
    public bool AppHideUnitsOnOrder
    {
        get => _appHideUnitsOnOrder;
        set
        {
            if (_appHideUnitsOnOrder == value) return;
            _appHideUnitsOnOrder = value;
            OnPropertyChanged(nameof(AppHideUnitsOnOrder));
        }
    }

    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("隐藏库存")]
    public bool AppHideStock
    {
        get => _appHideStock;
        set
        {
            if (_appHideStock == value) return;
            _appHideStock = value;
            OnPropertyChanged(nameof(AppHideStock));
        }
    }

    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("隐藏浏览量")]
    public bool AppHideViews
    {
        get => _appHideViews;
        set
        {
            if (_appHideViews == value) return;
            _appHideViews = value;
            OnPropertyChanged(nameof(AppHideViews));
        }
    }

    /// <summary>
    /// It has no Visible = false, so it shows in the generated table. It is separate from
    /// AppCateOrderlistShowCodes, and setting one leaves the other unchanged.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("显示条码")]
    public bool AppShowCodes
    {
        get => _appShowCodes;
        set
        {
            if (_appShowCodes == value) return;
            _appShowCodes = value;
            OnPropertyChanged(nameof(AppShowCodes));
        }
    }

    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("显示服务")]
    public bool AppShowSupports
    {
        get => _appShowSupports;
        set
        {
            // Because the field starts true, false is the first value that gets past this guard on
            // a new instance.
            if (_appShowSupports == value) return;
            _appShowSupports = value;
            OnPropertyChanged(nameof(AppShowSupports));
        }
    }

    /// <summary>
    /// Starts true like AppShowSupports. The two are stored and notified separately.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("显示图文详情")]
    public bool AppShowDetalis
    {
        get => _appShowDetalis;
        set
        {
            if (_appShowDetalis == value) return;
            _appShowDetalis = value;
            OnPropertyChanged(nameof(AppShowDetalis));
        }
    }

    /// <summary>
    /// This bool and FilterStatusVIPstr are separate columns with separate notifications. Turning
    /// this on does not fill the string or require it.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)][System.ComponentModel.DisplayName("商品状态过滤")]
    [特性(分组 = 设置分组.API)]
    public bool FilterStatusVIP
    {
        get => _filterStatusVIP;
        set
        {
            if (_filterStatusVIP == value) return;
            _filterStatusVIP = value;
            OnPropertyChanged(nameof(FilterStatusVIP));
        }
    }

    /// <summary>
    /// Another independent API filter flag, false on a new instance and hidden from the generated
    /// table.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)][System.ComponentModel.DisplayName("商品库存警报过滤")]
    [特性(分组 = 设置分组.API)]
    public bool FilterReorderLevel
    {
        get => _filterReorderLevel;
        set
        {
            if (_filterReorderLevel == value) return;
            _filterReorderLevel = value;
            OnPropertyChanged(nameof(FilterReorderLevel));
        }
    }

    /// <summary>
    /// Its true state is stored the same way as any other flag. The setter does not check it
    /// against the unit-related settings such as AppUnitsSwitchEnable.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)][System.ComponentModel.DisplayName("销售:禁止单位[件]")]
    [特性(分组 = 设置分组.API)]
    public bool DisabledOrderSingleQuantity
    {
        get => _disabledOrderSingleQuantity;
        set
        {
            if (_disabledOrderSingleQuantity == value) return;
            _disabledOrderSingleQuantity = value;
            OnPropertyChanged(nameof(DisabledOrderSingleQuantity));
        }
    }

    /// <summary>
    /// Stored apart from Categories2OrderBy, so changing this flag leaves that ordering string
    /// untouched.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)][System.ComponentModel.DisplayName("忽略次级类别")]
    [特性(分组 = 设置分组.API)]
    public bool IgnoreSecondLevelCategories
    {
        get => _ignoreSecondLevelCategories;
        set
        {
            if (_ignoreSecondLevelCategories == value) return;
            _ignoreSecondLevelCategories = value;
            OnPropertyChanged(nameof(IgnoreSecondLevelCategories));
        }
    }

    /// <summary>
    /// Separate from FilterReorderLevel and AppHideStock. No setter here keeps the stock-related
    /// flags consistent with one another.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)][System.ComponentModel.DisplayName("销售:商品库存过滤")]
    [特性(分组 = 设置分组.API)]
    public bool FilterStockVIP
    {
        get => _filterStockVIP;
        set
        {
            if (_filterStockVIP == value) return;
            _filterStockVIP = value;
            OnPropertyChanged(nameof(FilterStockVIP));
        }
    }

    /// <summary>
    /// No AutoGenerateColumn attribute, so it takes the class-level column options and stays
    /// visible in the generated table.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("启用快捷下单")]
    public bool EnableQuickOrderBar
    {
        get => _enableQuickOrderBar;
        set
        {
            if (_enableQuickOrderBar == value) return;
            _enableQuickOrderBar = value;
            OnPropertyChanged(nameof(EnableQuickOrderBar));
        }
    }

    /// <summary>
    /// Stored apart from AppSpecSelectedNoMask, and both may be true at once.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("启用默认型号默认颜色")]
    public bool EnableDefaultSpecSelected
    {
        get => _enableDefaultSpecSelected;
        set
        {
            if (_enableDefaultSpecSelected == value) return;
            _enableDefaultSpecSelected = value;
            OnPropertyChanged(nameof(EnableDefaultSpecSelected));
        }
    }

    /// <summary>
    /// Only the switch is stored here. No storage location value is held in this class.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("销售:过滤存放位置,位置空才显示")]
    public bool FilterStorageLocation
    {
        get => _filterStorageLocation;
        set
        {
            if (_filterStorageLocation == value) return;
            _filterStorageLocation = value;
            OnPropertyChanged(nameof(FilterStorageLocation));
        }
    }

    /// <summary>
    /// Turning this on does not check AutoImportAppOrdersCode, so true with a null code is
    /// accepted.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("自动导入APP订单")]
    [特性(分组 = 设置分组.进销存)]
    public bool AutoImportAppOrders
    {
        get => _autoImportAppOrders;
        set
        {
            if (_autoImportAppOrders == value) return;
            _autoImportAppOrders = value;
            OnPropertyChanged(nameof(AutoImportAppOrders));
        }
    }

    /// <summary>
    /// Independent of AutoImportAppOrders, so both import flags may be on together.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("自动导入Sage订单")]
    public bool AutoImportSageOrders
    {
        get => _autoImportSageOrders;
        set
        {
            if (_autoImportSageOrders == value) return;
            _autoImportSageOrders = value;
            OnPropertyChanged(nameof(AutoImportSageOrders));
        }
    }

    /// <summary>
    /// Flipping this flag leaves SageDatabasePrefix unchanged, because the two are separate values.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("Sage测试账套")]
    public bool SageTest
    {
        get => _sageTest;
        set
        {
            if (_sageTest == value) return;
            _sageTest = value;
            OnPropertyChanged(nameof(SageTest));
        }
    }

    /// <summary>
    /// Hidden from the generated table and false on a new instance. It is separate from the cloud
    /// print strings, which can hold values while this is false.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)][System.ComponentModel.DisplayName("启用打印功能")]
    public bool EnablePrint
    {
        get => _enablePrint;
        set
        {
            if (_enablePrint == value) return;
            _enablePrint = value;
            OnPropertyChanged(nameof(EnablePrint));
        }
    }

    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("启用提货功能")]
    public bool WMSOrderPickup
    {
        get => _wmsOrderPickup;
        set
        {
            if (_wmsOrderPickup == value) return;
            _wmsOrderPickup = value;
            // nameof gives the property name, so listeners receive "WMSOrderPickup" rather than
            // the field name. Renaming the property renames the notification as well.
            OnPropertyChanged(nameof(WMSOrderPickup));
        }
    }

    /// <summary>
    /// Setting this true does not fill StopServiceMsg, so the flag can be on while the message is
    /// null.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)][System.ComponentModel.DisplayName("API停止服务开关")]
    [特性(分组 = 设置分组.其他)]
    public bool StopService
    {
        get => _stopService;
        set
        {
            if (_stopService == value) return;
            _stopService = value;
            OnPropertyChanged(nameof(StopService));
        }
    }

    /// <summary>
    /// Stored apart from the separator and split-mode settings. Nothing here turns one off when the
    /// other is on.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("商品多语言使用名称II作为西语")]
    [特性(平台 = 平台.无, 分组 = 设置分组.其他)]
    public bool MultiLanguagesUseProductName2
    {
        get => _multiLanguagesUseProductName2;
        set
        {
            if (_multiLanguagesUseProductName2 == value) return;
            _multiLanguagesUseProductName2 = value;
            OnPropertyChanged(nameof(MultiLanguagesUseProductName2));
        }
    }

    /// <summary>
    /// Because the table structure is not synced, the property name as spelled must match the
    /// existing column. A rename that only corrects the spelling would no longer map to it.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("地址只读")]
    public bool AdressReadOnly
    {
        get => _adressReadOnly;
        set
        {
            if (_adressReadOnly == value) return;
            _adressReadOnly = value;
            OnPropertyChanged(nameof(AdressReadOnly));
        }
    }

    /// <summary>
    /// MapType = typeof(int) makes FreeSql store this bool in an integer column, 1 for true and 0
    /// for false, so the column must be numeric.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)][FreeSql.DataAnnotations.Column(MapType = typeof(int))]
    [System.ComponentModel.DisplayName("仅电子菜单")]
    public bool AppMenuReadOnly
    {
        get => _appMenuReadOnly;
        set
        {
            if (_appMenuReadOnly == value) return;
            _appMenuReadOnly = value;
            OnPropertyChanged(nameof(AppMenuReadOnly));
        }
    }

    /// <summary>
    /// Same integer mapping as AppMenuReadOnly, so a stored 0 loads as false.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)][FreeSql.DataAnnotations.Column(MapType = typeof(int))]
    [System.ComponentModel.DisplayName("电子菜单不显示图片")]
    public bool AppMenuWithoutPhoto
    {
        get => _appMenuWithoutPhoto;
        set
        {
            if (_appMenuWithoutPhoto == value) return;
            _appMenuWithoutPhoto = value;
            OnPropertyChanged(nameof(AppMenuWithoutPhoto));
        }
    }

    /// <summary>
    /// Separate from AdressReadOnly, so each read-only option is set and stored on its own.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App客户资料只读")]
    public bool AppCustomerDatasReadonly
    {
        get => _appCustomerDatasReadonly;
        set
        {
            if (_appCustomerDatasReadonly == value) return;
            _appCustomerDatasReadonly = value;
            OnPropertyChanged(nameof(AppCustomerDatasReadonly));
        }
    }

    /// <summary>
    /// Enabled on a new instance by its field default. A loaded row holding false overrides it.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App启用运费")]
    public bool AppShippingEnable
    {
        get => _appShippingEnable;
        set
        {
            if (_appShippingEnable == value) return;
            _appShippingEnable = value;
            OnPropertyChanged(nameof(AppShippingEnable));
        }
    }

    /// <summary>
    /// Independent of AppPayModeButtons, so the button list is kept even while this flag is false.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App启用支付")]
    public bool AppPaymentEnable
    {
        get => _appPaymentEnable;
        set
        {
            if (_appPaymentEnable == value) return;
            _appPaymentEnable = value;
            OnPropertyChanged(nameof(AppPaymentEnable));
        }
    }

    /// <summary>
    /// Starts true. It is not tied to any approval or price-hiding setting here.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App启用注册")]
    public bool AppRegisterEnable
    {
        get => _appRegisterEnable;
        set
        {
            if (_appRegisterEnable == value) return;
            _appRegisterEnable = value;
            OnPropertyChanged(nameof(AppRegisterEnable));
        }
    }

    /// <summary>
    /// Separate from AppHideUnitsII and DisabledOrderSingleQuantity. No setter here reconciles the
    /// unit options.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App启用单位切换器")]
    public bool AppUnitsSwitchEnable
    {
        get => _appUnitsSwitchEnable;
        set
        {
            if (_appUnitsSwitchEnable == value) return;
            _appUnitsSwitchEnable = value;
            OnPropertyChanged(nameof(AppUnitsSwitchEnable));
        }
    }

    /// <summary>
    /// Plain flag, false on a new instance and hidden from the generated table.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App联络页面整合")]
    public bool AppContactPageCombo
    {
        get => _appContactPageCombo;
        set
        {
            if (_appContactPageCombo == value) return;
            _appContactPageCombo = value;
            OnPropertyChanged(nameof(AppContactPageCombo));
        }
    }

    /// <summary>
    /// A display flag only. No tax rate is stored in this class.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App显示税率")]
    public bool AppShowTax
    {
        get => _appShowTax;
        set
        {
            if (_appShowTax == value) return;
            _appShowTax = value;
            OnPropertyChanged(nameof(AppShowTax));
        }
    }

    /// <summary>
    /// Stored as a plain flag. This setter does not carry out the status change named in the
    /// display name.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App状态[已接收]转义[服务中]")]
    public bool AppAutoPreparing
    {
        get => _appAutoPreparing;
        set
        {
            if (_appAutoPreparing == value) return;
            _appAutoPreparing = value;
            OnPropertyChanged(nameof(AppAutoPreparing));
        }
    }

    /// <summary>
    /// Independent of AppShowCodes and of the three name-suffix flags, so all of them may be on
    /// together.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("购物车和订单显示编号条码")]
    public bool AppCateOrderlistShowCodes
    {
        get => _appCateOrderlistShowCodes;
        set
        {
            if (_appCateOrderlistShowCodes == value) return;
            _appCateOrderlistShowCodes = value;
            OnPropertyChanged(nameof(AppCateOrderlistShowCodes));
        }
    }

    /// <summary>
    /// The suffix in the name is part of the column name and must match the database column,
    /// because the table structure is not synced.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App个人用户隐藏包装数(12u/c)")]
    public bool AppHideUnitsII
    {
        get => _appHideUnitsII;
        set
        {
            if (_appHideUnitsII == value) return;
            _appHideUnitsII = value;
            OnPropertyChanged(nameof(AppHideUnitsII));
        }
    }

    /// <summary>
    /// Only the switch is stored here. The minimum amount itself is not a field of this class.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App启用最低消费")]
    public bool AppMinPriceEnable
    {
        get => _appMinPriceEnable;
        set
        {
            if (_appMinPriceEnable == value) return;
            _appMinPriceEnable = value;
            OnPropertyChanged(nameof(AppMinPriceEnable));
        }
    }

    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("自动导入APP订单目标数据库代码")]
    public string? AutoImportAppOrdersCode
    {
        get => _autoImportAppOrdersCode;
        set
        {
            // Under the ordinal check, "A1" assigned over "a1" is a different value, so it is
            // stored and notified.
            if (string.Equals(_autoImportAppOrdersCode, value, StringComparison.Ordinal)) return;
            _autoImportAppOrdersCode = value;
            OnPropertyChanged(nameof(AutoImportAppOrdersCode));
        }
    }

    /// <summary>
    /// Held as a string, not a char, so it may be null, empty or several characters long. Nothing
    /// here checks its length.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("同步资料时类别使用设定符号自动分割西文中文")]
    public string? ImportCategoryNameSplit
    {
        get => _importCategoryNameSplit;
        set
        {
            if (string.Equals(_importCategoryNameSplit, value, StringComparison.Ordinal)) return;
            _importCategoryNameSplit = value;
            OnPropertyChanged(nameof(ImportCategoryNameSplit));
        }
    }

    /// <summary>
    /// The three name-suffix flags are independent bools, so remark, barcode and user code may all
    /// be requested at once.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("显示商品名称带备注")]
    public bool AppShowNameWithRemark
    {
        get => _appShowNameWithRemark;
        set
        {
            if (_appShowNameWithRemark == value) return;
            _appShowNameWithRemark = value;
            OnPropertyChanged(nameof(AppShowNameWithRemark));
        }
    }

    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("显示商品名称带条码")]
    public bool AppShowNameWithBarcode
    {
        get => _appShowNameWithBarcode;
        set
        {
            if (_appShowNameWithBarcode == value) return;
            _appShowNameWithBarcode = value;
            OnPropertyChanged(nameof(AppShowNameWithBarcode));
        }
    }

    /// <summary>
    /// Visible in the generated table, like the other two name-suffix flags, because none of them
    /// sets Visible = false.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("显示商品名称带编码")]
    public bool AppShowNameWithUsercode
    {
        get => _appShowNameWithUsercode;
        set
        {
            if (_appShowNameWithUsercode == value) return;
            _appShowNameWithUsercode = value;
            OnPropertyChanged(nameof(AppShowNameWithUsercode));
        }
    }

    /// <summary>
    /// Stored as the enum's integer value, so renumbering or reordering the enum's members changes
    /// how existing rows load.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)][FreeSql.DataAnnotations.Column(MapType = typeof(int))]
    [System.ComponentModel.DisplayName("类别页面模式")]
    public APP类别页面模式 AppCateMode
    {
        get => _appCateMode;
        set
        {
            // Enum equality compares underlying values, so assigning the current member again
            // returns without notifying.
            if (_appCateMode == value) return;
            _appCateMode = value;
            OnPropertyChanged(nameof(AppCateMode));
        }
    }

    /// <summary>
    /// The display name ties 0 and 1 to two modes, but C# does not restrict an enum variable to its
    /// declared members, so the setter also accepts a cast value such as 7.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)][FreeSql.DataAnnotations.Column(MapType = typeof(int))]
    [System.ComponentModel.DisplayName("下单页面模式,0:加减按钮,1:立即购买+加入购物车")]
    public APP下单页面模式 AppProductMode
    {
        get => _appProductMode;
        set
        {
            if (_appProductMode == value) return;
            _appProductMode = value;
            OnPropertyChanged(nameof(AppProductMode));
        }
    }

    /// <summary>
    /// Uses the same integer mapping as the other page-mode enums. The display name lists 0 and 1
    /// as its two formats.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)][FreeSql.DataAnnotations.Column(MapType = typeof(int))]
    [System.ComponentModel.DisplayName("APP订单格式,0:默认,1:简单")]
    public APP订单格式 AppOrderDetailsFormat
    {
        get => _appOrderDetailsFormat;
        set
        {
            if (_appOrderDetailsFormat == value) return;
            _appOrderDetailsFormat = value;
            OnPropertyChanged(nameof(AppOrderDetailsFormat));
        }
    }

    /// <summary>
    /// The display name lists three header styles. The field starts at the enum's zero value.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)][FreeSql.DataAnnotations.Column(MapType = typeof(int))]
    [System.ComponentModel.DisplayName("APP订单表头格式,淡/黑/无")]
    public APP订单表头格式 AppOrderDetailsStyle
    {
        get => _appOrderDetailsStyle;
        set
        {
            if (_appOrderDetailsStyle == value) return;
            _appOrderDetailsStyle = value;
            OnPropertyChanged(nameof(AppOrderDetailsStyle));
        }
    }

    /// <summary>
    /// Plain int with no Range attribute, so the generated form accepts any integer, including zero
    /// and negatives.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("SageAPI授权码")]
    [特性(分组 = 设置分组.进销存)]
    public int SageCode
    {
        get => _sageCode;
        set
        {
            if (_sageCode == value) return;
            _sageCode = value;
            OnPropertyChanged(nameof(SageCode));
        }
    }

    /// <summary>
    /// Assigning null over the default is a real change and is notified. After that, reads return
    /// null until a new value is assigned.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("Sage数据库前缀")]
    public string? SageDatabasePrefix
    {
        get => _sageDatabasePrefix;
        set
        {
            if (string.Equals(_sageDatabasePrefix, value, StringComparison.Ordinal)) return;
            _sageDatabasePrefix = value;
            OnPropertyChanged(nameof(SageDatabasePrefix));
        }
    }

    /// <summary>
    /// Free text compared ordinally. Leading or trailing spaces make a different stored value.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("APP Url代码")]
    [特性(分组 = 设置分组.进销存)]
    public string? AppUrlCode
    {
        get => _appUrlCode;
        set
        {
            if (string.Equals(_appUrlCode, value, StringComparison.Ordinal)) return;
            _appUrlCode = value;
            OnPropertyChanged(nameof(AppUrlCode));
        }
    }

    /// <summary>
    /// No Range attribute, unlike the working-hour settings, so negative values pass both the
    /// setter and form validation.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("新注册用户折扣")]
    public int NewUserDiscount
    {
        get => _newUserDiscount;
        set
        {
            if (_newUserDiscount == value) return;
            _newUserDiscount = value;
            OnPropertyChanged(nameof(NewUserDiscount));
        }
    }

    /// <summary>
    /// Range(0, 24) is inclusive, so 0 and 24 pass validation and 25 fails. The setter does not
    /// check it, so direct assignment can store any int.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("Office工作起始时间")]
    [AutoGenerateColumn(Visible = false), Range(0, 24)]
    public int WorkingHoursStart
    {
        get => _workingHoursStart;
        set
        {
            if (_workingHoursStart == value) return;
            _workingHoursStart = value;
            OnPropertyChanged(nameof(WorkingHoursStart));
        }
    }

    /// <summary>
    /// Each hour is validated on its own. Start 22 with end 6 passes both ranges, and nothing here
    /// requires start to be below end.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("Office工作结束时间")]
    [AutoGenerateColumn(Visible = false), Range(0, 24)]
    public int WorkingHoursEnd
    {
        get => _workingHoursEnd;
        set
        {
            if (_workingHoursEnd == value) return;
            _workingHoursEnd = value;
            OnPropertyChanged(nameof(WorkingHoursEnd));
        }
    }

    /// <summary>
    /// No Visible = false, so this ordering text shows as a column in the generated table.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("App销售单排序")]
    [特性(平台 = 平台.APP, 分组 = 设置分组.App)]
    public string? MiniOrderDetailsOrderBy
    {
        // The getter and setter share a line but follow the same change-guard pattern.
        get => _miniOrderDetailsOrderBy;       set
        {
            // Stored as free-form text. Nothing here checks that it names real fields or a valid
            // direction.
            if (string.Equals(_miniOrderDetailsOrderBy, value, StringComparison.Ordinal)) return;
            _miniOrderDetailsOrderBy = value;
            OnPropertyChanged(nameof(MiniOrderDetailsOrderBy));
        }
    }

    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)][System.ComponentModel.DisplayName("APP订单单元格CSS:cellbold")]
    public string? AppOrderDetailsCellCssclass
    {
        get => _appOrderDetailsCellCssclass;
        set
        {
            // Assigning "" over the empty default returns here, but assigning null is stored and
            // notified.
            if (string.Equals(_appOrderDetailsCellCssclass, value, StringComparison.Ordinal)) return;
            _appOrderDetailsCellCssclass = value;
            OnPropertyChanged(nameof(AppOrderDetailsCellCssclass));
        }
    }

    /// <summary>
    /// The parent and child category orderings are separate strings, so changing one leaves the
    /// other as it was.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)][System.ComponentModel.DisplayName("销售父类排序")]
    [特性(分组 = 设置分组.API)]
    public string? Categories2OrderBy
    {
        get => _categories2OrderBy;
        set
        {
            if (string.Equals(_categories2OrderBy, value, StringComparison.Ordinal)) return;
            _categories2OrderBy = value;
            OnPropertyChanged(nameof(Categories2OrderBy));
        }
    }

    /// <summary>
    /// Free-form ordering text compared ordinally, so "Name" and "name" count as different values.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)][System.ComponentModel.DisplayName("销售类别排序")]
    [特性(分组 = 设置分组.API)]
    public string? CategoriesOrderBy
    {
        get => _categoriesOrderBy;
        set
        {
            if (string.Equals(_categoriesOrderBy, value, StringComparison.Ordinal)) return;
            _categoriesOrderBy = value;
            OnPropertyChanged(nameof(CategoriesOrderBy));
        }
    }

    /// <summary>
    /// Kept exactly as assigned. No slash or scheme is added or checked.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)][System.ComponentModel.DisplayName("自定义图片路径")]
    [特性(分组 = 设置分组.API)]
    public string? UrlPhoto
    {
        get => _urlPhoto;
        set
        {
            if (string.Equals(_urlPhoto, value, StringComparison.Ordinal)) return;
            _urlPhoto = value;
            OnPropertyChanged(nameof(UrlPhoto));
        }
    }

    /// <summary>
    /// A string counterpart to FilterStatusVIP. The setter neither parses it nor sets the bool.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)][System.ComponentModel.DisplayName("商品状态过滤[字符串]")]
    [特性(分组 = 设置分组.API)]
    public string? FilterStatusVIPstr
    {
        get => _filterStatusVIPstr;
        set
        {
            if (string.Equals(_filterStatusVIPstr, value, StringComparison.Ordinal)) return;
            _filterStatusVIPstr = value;
            OnPropertyChanged(nameof(FilterStatusVIPstr));
        }
    }

    /// <summary>
    /// Separate from MiniOrderDetailsOrderBy and the category orderings, so each ordering string is
    /// kept on its own.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("销售商品排序")]
    public string? ProductOrderBy
    {
        get => _productOrderBy;
        set
        {
            if (string.Equals(_productOrderBy, value, StringComparison.Ordinal)) return;
            _productOrderBy = value;
            OnPropertyChanged(nameof(ProductOrderBy));
        }
    }

    /// <summary>
    /// Held as a string, so a multi-character separator or an empty string is stored as is, and
    /// null and "" remain distinct.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("商品多语言分隔符")]
    public string? MultiLanguagesProductNameSplitChar
    {
        get => _multiLanguagesProductNameSplitChar;
        set
        {
            if (string.Equals(_multiLanguagesProductNameSplitChar, value, StringComparison.Ordinal)) return;
            _multiLanguagesProductNameSplitChar = value;
            OnPropertyChanged(nameof(MultiLanguagesProductNameSplitChar));
        }
    }

    /// <summary>
    /// Unlike the other enum settings, it has no MapType = typeof(int), so its column type follows
    /// FreeSql's default enum mapping.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)][System.ComponentModel.DisplayName("商品多语言分隔方式")]
    public 商品多语言分隔方式 MultiLanguagesProductNameSplitbefore
    {
        get => _multiLanguagesProductNameSplitbefore;
        set
        {
            if (_multiLanguagesProductNameSplitbefore == value) return;
            _multiLanguagesProductNameSplitbefore = value;
            OnPropertyChanged(nameof(MultiLanguagesProductNameSplitbefore));
        }
    }

    /// <summary>
    /// The display name lists codes 0 to 8, while the field default enables only 0 to 4.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App显示排序按钮,[0默认,1综合,2销量,3价格高,4价格低,5类别,6名称II,7名称,8日期]")]
    public string? AppProductListOrderByButtons
    {
        get => _appProductListOrderByButtons;
        set
        {
            // Order counts here. "4,3,2,1,0" over the default "0,1,2,3,4" holds the same codes but
            // is a different string, so it is stored and notified.
            if (string.Equals(_appProductListOrderByButtons, value, StringComparison.Ordinal)) return;
            _appProductListOrderByButtons = value;
            OnPropertyChanged(nameof(AppProductListOrderByButtons));
        }
    }

    /// <summary>
    /// The whole string is stored unchecked, so codes outside the display name's list are kept.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App第三方登录,[0微信,1脸书,2推维,3谷歌]")]
    public string? AppLogin3rd
    {
        get => _appLogin3rd;
        set
        {
            if (string.Equals(_appLogin3rd, value, StringComparison.Ordinal)) return;
            _appLogin3rd = value;
            OnPropertyChanged(nameof(AppLogin3rd));
        }
    }

    /// <summary>
    /// Changing the keys does not notify AppLogin3rd, and the reverse is also true, so a listener
    /// that needs both must watch both names.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App第三方登录Key,[0微信,1脸书,2推维,3谷歌]")]
    public string? AppLogin3rdKey
    {
        get => _appLogin3rdKey;
        set
        {
            if (string.Equals(_appLogin3rdKey, value, StringComparison.Ordinal)) return;
            _appLogin3rdKey = value;
            OnPropertyChanged(nameof(AppLogin3rdKey));
        }
    }

    /// <summary>
    /// Each specific-product setting compares ordinally, so an empty string and null are different
    /// values and switching between them notifies.
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App首页特定商品")]
    public string? AppIndexProductsSpecific
    {
        get => _appIndexProductsSpecific;
        set
        {
            if (string.Equals(_appIndexProductsSpecific, value, StringComparison.Ordinal)) return;
            _appIndexProductsSpecific = value;
            OnPropertyChanged(nameof(AppIndexProductsSpecific));
        }
    }

    /// <summary>
    /// Stored apart from AppIndexProductsSpecific, so each homepage slot keeps its own string and
    /// notification.
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App首页特定商品B")]
    public string? AppIndexProductsSpecificB
    {
        get => _appIndexProductsSpecificB;
        set
        {
            if (string.Equals(_appIndexProductsSpecificB, value, StringComparison.Ordinal)) return;
            _appIndexProductsSpecificB = value;
            OnPropertyChanged(nameof(AppIndexProductsSpecificB));
        }
    }

    /// <summary>
    /// The display name allows comma-separated conditions, but the setter compares the whole text,
    /// so "a,b" and "a, b" are different values.
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App首页特定商品C,可接受逗号分割条件")]
    public string? AppIndexProductsSpecificC
    {
        get => _appIndexProductsSpecificC;
        set
        {
            if (string.Equals(_appIndexProductsSpecificC, value, StringComparison.Ordinal)) return;
            _appIndexProductsSpecificC = value;
            OnPropertyChanged(nameof(AppIndexProductsSpecificC));
        }
    }

    /// <summary>
    /// Another independent homepage string. It has no SuppressMessage attribute, which affects
    /// analyzer output only.
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App首页特定商品II")]
    public string? AppIndexProductsSpecificII
    {
        get => _appIndexProductsSpecificII;
        set
        {
            if (string.Equals(_appIndexProductsSpecificII, value, StringComparison.Ordinal)) return;
            _appIndexProductsSpecificII = value;
            OnPropertyChanged(nameof(AppIndexProductsSpecificII));
        }
    }

    /// <summary>
    /// Separate from the four specific-product strings. Nothing here merges or cross-checks them.
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App首页特定商品编号")]
    public string? AppIndexProductsCode
    {
        get => _appIndexProductsCode;
        set
        {
            if (string.Equals(_appIndexProductsCode, value, StringComparison.Ordinal)) return;
            _appIndexProductsCode = value;
            OnPropertyChanged(nameof(AppIndexProductsCode));
        }
    }

    /// <summary>
    /// Stored as one string. Any separator inside it is left as entered and is not split here.
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App类别插入特定商品编号分类代替名称(中文:西文)")]
    public string? CategoriesAddWithProductsCode
    {
        get => _categoriesAddWithProductsCode;
        set
        {
            if (string.Equals(_categoriesAddWithProductsCode, value, StringComparison.Ordinal)) return;
            _categoriesAddWithProductsCode = value;
            OnPropertyChanged(nameof(CategoriesAddWithProductsCode));
        }
    }

    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("App付款按钮,[1 货到付款_现金,2 货到付款_刷卡,3 银行转账,4 预存款支付, 5 到店自取]")]
    public string? AppPayModeButtons
    {
        get => _appPayModeButtons;
        set
        {
            // Reordering the same codes, as "5,3,2,1" against the default "1,2,3,5", gives a
            // different string and raises a notification.
            if (string.Equals(_appPayModeButtons, value, StringComparison.Ordinal)) return;
            _appPayModeButtons = value;
            OnPropertyChanged(nameof(AppPayModeButtons));
        }
    }

    /// <summary>
    /// Compared ordinally like the other strings, so a trailing space makes a different stored
    /// value.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("ApiKey 使用api授权码")]
    public string? ApiKey
    {
        get => _apiKey;
        set
        {
            if (string.Equals(_apiKey, value, StringComparison.Ordinal)) return;
            _apiKey = value;
            OnPropertyChanged(nameof(ApiKey));
        }
    }

    /// <summary>
    /// The property name keeps its underscore while the field does not. The notification uses the
    /// property name.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("云打印(小票)")]
    [特性(分组 = 设置分组.本地化)]
    public string? CloudPrint_receipts
    {
        get => _cloudPrintReceipts;
        set
        {
            if (string.Equals(_cloudPrintReceipts, value, StringComparison.Ordinal)) return;
            _cloudPrintReceipts = value;
            OnPropertyChanged(nameof(CloudPrint_receipts));
        }
    }

    /// <summary>
    /// Stored separately from the receipt value, so either may be null while the other is set.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("云打印(标签)")]
    [特性(分组 = 设置分组.本地化)]
    public string? CloudPrint_Label
    {
        get => _cloudPrintLabel;
        set
        {
            if (string.Equals(_cloudPrintLabel, value, StringComparison.Ordinal)) return;
            _cloudPrintLabel = value;
            OnPropertyChanged(nameof(CloudPrint_Label));
        }
    }

    /// <summary>
    /// No EmailAddress attribute is applied, so any text, including an empty string, is stored.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)][System.ComponentModel.DisplayName("系统通知邮箱")]
    [特性(分组 = 设置分组.邮箱)]
    public string? SystemEmail
    {
        get => _systemEmail;
        set
        {
            if (string.Equals(_systemEmail, value, StringComparison.Ordinal)) return;
            _systemEmail = value;
            OnPropertyChanged(nameof(SystemEmail));
        }
    }

    /// <summary>
    /// Separate from SystemEmail, so the sender name and the system address are set on their own.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("发送客户通知系统邮箱名")]
    [特性(分组 = 设置分组.邮箱)]
    public string? NotificationSystemEmail
    {
        get => _notificationSystemEmail;
        set
        {
            if (string.Equals(_notificationSystemEmail, value, StringComparison.Ordinal)) return;
            _notificationSystemEmail = value;
            OnPropertyChanged(nameof(NotificationSystemEmail));
        }
    }

    /// <summary>
    /// Heading text stored as assigned. An empty string and null stay distinct under the ordinal
    /// check.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("发送客户通知抬头")]
    [特性(分组 = 设置分组.邮箱)]
    public string? NotificationSystemEmailTitle
    {
        get => _notificationSystemEmailTitle;
        set
        {
            if (string.Equals(_notificationSystemEmailTitle, value, StringComparison.Ordinal)) return;
            _notificationSystemEmailTitle = value;
            OnPropertyChanged(nameof(NotificationSystemEmailTitle));
        }
    }

    /// <summary>
    /// Stored as plain text. Nothing here checks that it is a well-formed URI or adds a trailing
    /// slash.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("Prestashop ApiEndPoint")]
    public string? PrestashopApiEndPoint
    {
        get => _prestashopApiEndPoint;
        set
        {
            if (string.Equals(_prestashopApiEndPoint, value, StringComparison.Ordinal)) return;
            _prestashopApiEndPoint = value;
            OnPropertyChanged(nameof(PrestashopApiEndPoint));
        }
    }

    /// <summary>
    /// Paired with PrestashopApiEndPoint only in use, so either may be set without the other.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("Prestashop ApiKey")]
    public string? PrestashopApiKey
    {
        get => _prestashopApiKey;
        set
        {
            if (string.Equals(_prestashopApiKey, value, StringComparison.Ordinal)) return;
            _prestashopApiKey = value;
            OnPropertyChanged(nameof(PrestashopApiKey));
        }
    }

    /// <summary>
    /// Textarea lets the generated form edit multi-line text. The message is kept whether
    /// StopService is on or off.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false, ComponentType = typeof(Textarea))]
    [System.ComponentModel.DisplayName("API系统维护中提示")]
    [特性(分组 = 设置分组.其他)]
    public string? StopServiceMsg
    {
        get => _stopServiceMsg;
        set
        {
            if (string.Equals(_stopServiceMsg, value, StringComparison.Ordinal)) return;
            _stopServiceMsg = value;
            OnPropertyChanged(nameof(StopServiceMsg));
        }
    }

    [AutoGenerateColumn(Visible = false, ComponentType = typeof(Textarea))]
    [System.ComponentModel.DisplayName("顾客须知")]
    public string? About
    {
        get => _about;
        set
        {
            // The ordinal check sees embedded line breaks, so changing only line endings, such as
            // \r\n in place of \n, counts as a change.
            if (string.Equals(_about, value, StringComparison.Ordinal)) return;
            _about = value;
            OnPropertyChanged(nameof(About));
        }
    }

    /// <summary>
    /// Ignore = true leaves this list out of the generated table and forms entirely. It has no
    /// FreeSql attribute of its own.
    /// </summary>
    [AutoGenerateColumn(Ignore = true)]
    [System.ComponentModel.DisplayName("VIP授权码")]
    public List<UsersFeaturesLite> UsersFeatureCodes
    {
        get => _usersFeatureCodes;
        set
        {
            // object.Equals compares list references here. Adding or removing items in the same
            // list raises no notification, so assign a new list to signal a change.
            if (Equals(_usersFeatureCodes, value)) return;
            _usersFeatureCodes = value;
            OnPropertyChanged(nameof(UsersFeatureCodes));
        }
    }

    /// <summary>
    /// Free text with no parsing here, so the layout of the postcodes inside it is not checked by
    /// this class.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("送货允许地区邮编")]
    public string? ZipConstraint
    {
        get => _zipConstraint;
        set
        {
            if (string.Equals(_zipConstraint, value, StringComparison.Ordinal)) return;
            _zipConstraint = value;
            OnPropertyChanged(nameof(ZipConstraint));
        }
    }

    /// <summary>
    /// Starts with a default notice. Assigning the same text again returns without notifying.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("未开通地区提示")]
    public string? ZipConstraintMsg
    {
        get => _zipConstraintMsg;
        set
        {
            if (string.Equals(_zipConstraintMsg, value, StringComparison.Ordinal)) return;
            _zipConstraintMsg = value;
            OnPropertyChanged(nameof(ZipConstraintMsg));
        }
    }

    /// <summary>
    /// Starts as string.Empty, so a new instance has an empty prefix rather than null.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [AutoGenerateColumn(Visible = false)]
    [System.ComponentModel.DisplayName("发票自定义文字前缀")]
    [特性(平台 = 平台.EPOS, 分组 = 设置分组.打印)]
    public string? InvoicePrefixText
    {
        get => _invoicePrefixText;
        set
        {
            if (string.Equals(_invoicePrefixText, value, StringComparison.Ordinal)) return;
            _invoicePrefixText = value;
            OnPropertyChanged(nameof(InvoicePrefixText));
        }
    }

    /// <summary>
    /// No AutoGenerateColumn attribute, so this and the other lottery settings take the class-level
    /// generation options.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("抽奖小票启用")]
    [特性(平台 = 平台.EPOS, 子分组 = "抽奖")]
    public bool LotteryEnable
    {
        get => _lotteryEnable;
        set
        {
            if (_lotteryEnable == value) return;
            _lotteryEnable = value;
            OnPropertyChanged(nameof(LotteryEnable));
        }
    }

    /// <summary>
    /// Free text stored as assigned and not tied to LotteryEnable, so it keeps its value while the
    /// feature is off.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("抽奖小票备注")]
    [特性(平台 = 平台.EPOS, 子分组 = "抽奖")]
    public string? LotteryRemark
    {
        get => _lotteryRemark;
        set
        {
            if (string.Equals(_lotteryRemark, value, StringComparison.Ordinal)) return;
            _lotteryRemark = value;
            OnPropertyChanged(nameof(LotteryRemark));
        }
    }

    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("抽奖小票安慰奖金额")]
    [特性(平台 = 平台.EPOS, 子分组 = "抽奖")]
    public int LotteryConsolationValue
    {
        get => _lotteryConsolationValue;
        set
        {
            // On a new instance, assigning 200 returns here because it matches the default, so no
            // notification is raised.
            if (_lotteryConsolationValue == value) return;
            _lotteryConsolationValue = value;
            OnPropertyChanged(nameof(LotteryConsolationValue));
        }
    }

    /// <summary>
    /// Separate from LotteryRemark, so the consolation note and the main note can differ.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("抽奖小票安慰奖备注")]
    [特性(平台 = 平台.EPOS, 子分组 = "抽奖")]
    public string? LotteryConsolationRemark
    {
        get => _lotteryConsolationRemark;
        set
        {
            if (string.Equals(_lotteryConsolationRemark, value, StringComparison.Ordinal)) return;
            _lotteryConsolationRemark = value;
            OnPropertyChanged(nameof(LotteryConsolationRemark));
        }
    }

    /// <summary>
    /// Plain flag, false on a new instance, and shown in the generated table because it has no
    /// Visible = false.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("商品组合启用")]
    [特性(平台 = 平台.EPOS)]
    public bool ProductGroupEnable
    {
        get => _productGroupEnable;
        set
        {
            if (_productGroupEnable == value) return;
            _productGroupEnable = value;
            OnPropertyChanged(nameof(ProductGroupEnable));
        }
    }

    /// <summary>
    /// Independent of ProductGroupEnable, so either grouping can be on without the other.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("商品过期日启用")]
    [特性(平台 = 平台.EPOS)]
    public bool ProductsDatesGroupEnable
    {
        get => _productsDatesGroupEnable;
        set
        {
            if (_productsDatesGroupEnable == value) return;
            _productsDatesGroupEnable = value;
            OnPropertyChanged(nameof(ProductsDatesGroupEnable));
        }
    }

    /// <summary>
    /// Starts false. EnableOrderEmployeesSelectStyleSimple after it is stored separately.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("启用销售单职员列表")]
    [特性(平台 = 平台.EPOS, 分组 = 设置分组.App)]
    public bool EnableOrderEmployeesSelect
    {
        get => _enableOrderEmployeesSelect;
        set
        {
            if (_enableOrderEmployeesSelect == value) return;
            _enableOrderEmployeesSelect = value;
            OnPropertyChanged(nameof(EnableOrderEmployeesSelect));
        }
    }

    /// <summary>
    /// Kept apart from EnableOrderEmployeesSelect, so it can be true while the employee list is
    /// off.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("下拉使用列表方式")]
    [特性(平台 = 平台.EPOS, 分组 = 设置分组.App)]
    public bool EnableOrderEmployeesSelectStyleSimple
    {
        get => _enableOrderEmployeesSelectStyleSimple;
        set
        {
            if (_enableOrderEmployeesSelectStyleSimple == value) return;
            _enableOrderEmployeesSelectStyleSimple = value;
            OnPropertyChanged(nameof(EnableOrderEmployeesSelectStyleSimple));
        }
    }

    /// <summary>
    /// Flag only. The second price itself is not stored in this class.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("打印建议零售价(价格2)")]
    [特性(分组 = 设置分组.App)]
    public bool EnableOrderPrintPrice2
    {
        get => _enableOrderPrintPrice2;
        set
        {
            if (_enableOrderPrintPrice2 == value) return;
            _enableOrderPrintPrice2 = value;
            OnPropertyChanged(nameof(EnableOrderPrintPrice2));
        }
    }

    /// <summary>
    /// The customer-type discount flags below are stored whether or not this flag is on. No setter
    /// here makes them depend on it.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("启动定价策略")]
    [特性(分组 = 设置分组.定价, 子分组 = "折扣策略")]
    public bool EnablePricingRule
    {
        get => _enablePricingRule;
        set
        {
            if (_enablePricingRule == value) return;
            _enablePricingRule = value;
            OnPropertyChanged(nameof(EnablePricingRule));
        }
    }

    /// <summary>
    /// Stored apart from EnableDiscountOnlyGranCustomer, so both volume-discount flags may be true
    /// at once.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("仅餐馆客户应用量比折扣#1706")]
    [特性(分组 = 设置分组.定价, 子分组 = "折扣策略")]
    public bool EnableDiscountOnlyResaurantCustomer
    {
        get => _enableDiscountOnlyResaurantCustomer;
        set
        {
            if (_enableDiscountOnlyResaurantCustomer == value) return;
            _enableDiscountOnlyResaurantCustomer = value;
            OnPropertyChanged(nameof(EnableDiscountOnlyResaurantCustomer));
        }
    }

    /// <summary>
    /// Independent of EnableDiscountOnlyResaurantCustomer, so the two restaurant options may be set
    /// in any combination.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("餐馆客户应用类别优惠价数量#1829")]
    [特性(分组 = 设置分组.定价, 子分组 = "折扣策略")]
    public bool EnableCategoriesUnitToPrice2OnlyResaurantCustomer
    {
        get => _enableCategoriesUnitToPrice2OnlyResaurantCustomer;
        set
        {
            if (_enableCategoriesUnitToPrice2OnlyResaurantCustomer == value) return;
            _enableCategoriesUnitToPrice2OnlyResaurantCustomer = value;
            OnPropertyChanged(nameof(EnableCategoriesUnitToPrice2OnlyResaurantCustomer));
        }
    }

    /// <summary>
    /// Independent of the restaurant options, so these customer flags and the restaurant flags may
    /// be true together.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("批发客户应用量比折扣#1706")]
    [特性(分组 = 设置分组.定价, 子分组 = "折扣策略")]
    public bool EnableDiscountOnlyGranCustomer
    {
        get => _enableDiscountOnlyGranCustomer;
        set
        {
            if (_enableDiscountOnlyGranCustomer == value) return;
            _enableDiscountOnlyGranCustomer = value;
            OnPropertyChanged(nameof(EnableDiscountOnlyGranCustomer));
        }
    }

    /// <summary>
    /// The last of the discount flags. Like the others, it starts false and changes only by
    /// assignment or load.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("批发客户应用包装数转价格2#1779")]
    [特性(分组 = 设置分组.定价, 子分组 = "折扣策略")]
    public bool EnableUnit2ToPrice2OnlyGranCustomer
    {
        get => _enableUnit2ToPrice2OnlyGranCustomer;
        set
        {
            if (_enableUnit2ToPrice2OnlyGranCustomer == value) return;
            _enableUnit2ToPrice2OnlyGranCustomer = value;
            OnPropertyChanged(nameof(EnableUnit2ToPrice2OnlyGranCustomer));
        }
    }

    /// <summary>
    /// Free text stored as assigned. Nothing here parses it into rules.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("客户自定义策略#1845")]
    [特性(平台 = 平台.EPOS, 子分组 = "折扣策略")]
    public string? CustomerPolicies
    {
        get => _customerPolicies;
        set
        {
            if (string.Equals(_customerPolicies, value, StringComparison.Ordinal)) return;
            _customerPolicies = value;
            OnPropertyChanged(nameof(CustomerPolicies));
        }
    }

    /// <summary>
    /// Plain int with no range or enum type, so any value is stored as given.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("导出的箱包格式")]
    [特性(平台 = 平台.EPOS)]
    public int ExportExcelPacksFormat
    {
        get => _exportExcelPacksFormat;
        set
        {
            if (_exportExcelPacksFormat == value) return;
            _exportExcelPacksFormat = value;
            OnPropertyChanged(nameof(ExportExcelPacksFormat));
        }
    }

    /// <summary>
    /// Separate from ExportExcelPacksFormat, so the two export options are set on their own.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("导出的箱包格式使用小数")]
    [特性(平台 = 平台.EPOS)]
    public bool ExportExcelPacksFormatWithNumerical
    {
        get => _exportExcelPacksFormatWithNumerical;
        set
        {
            if (_exportExcelPacksFormatWithNumerical == value) return;
            _exportExcelPacksFormatWithNumerical = value;
            OnPropertyChanged(nameof(ExportExcelPacksFormatWithNumerical));
        }
    }

    /// <summary>
    /// Starts false. Enabling it does not check CloudToken.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("启用云文件")]
    [特性(平台 = 平台.EPOS, 分组 = 设置分组.应用, 子分组 = "云")]
    public bool CloudEnable
    {
        get => _cloudEnable;
        set
        {
            if (_cloudEnable == value) return;
            _cloudEnable = value;
            OnPropertyChanged(nameof(CloudEnable));
        }
    }

    /// <summary>
    /// Compared ordinally and stored as given, with no trimming, so a token that differs only in
    /// case is a new value.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("云文件Token")]
    [特性(平台 = 平台.EPOS, 分组 = 设置分组.应用, 子分组 = "云")]
    public string? CloudToken
    {
        get => _cloudToken;
        set
        {
            if (string.Equals(_cloudToken, value, StringComparison.Ordinal)) return;
            _cloudToken = value;
            OnPropertyChanged(nameof(CloudToken));
        }
    }

    /// <summary>
    /// A plain int with no declared range. The display name describes a yearly restart and
    /// increment, but no code here resets or increments it.
    /// </summary>
    [SuppressMessage("IDE1006", "IDE1006", Justification = "Reviewed")]
    [System.ComponentModel.DisplayName("电子发票 15位流水号（每年从1开始，生产环境下递增）")]
    [特性(平台 = 平台.EPOS, 分组 = 设置分组.单证)]
    public int EInvoiceControlNumber
    {
        get => _eInvoiceControlNumber;
        set
        {
            if (_eInvoiceControlNumber == value) return;
            // The counter is stored only when the value changes. Setting it to its current value
            // therefore raises no notification and cannot be used to force a save.
            _eInvoiceControlNumber = value;
            OnPropertyChanged(nameof(EInvoiceControlNumber));
        }
    }
}
