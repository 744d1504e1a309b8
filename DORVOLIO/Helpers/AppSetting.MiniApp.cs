/*
 * Holds a block of configuration values on the shared AppSetting class. Each value is a property
 * whose setter raises a change notification carrying both the old and the new value. Every setter
 * follows one sequence: compare the incoming value with its backing field and return at once if
 * they are equal, read the current value through the getter, store the new value, read it back,
 * then pass the name, old value and new value to OnPropertyChanged. Bools, ints and enums compare
 * with ==, and strings compare with ordinal string.Equals. The attributes feed BootstrapBlazor's
 * generated columns, FreeSql column mapping, data-annotation validation and the class's own 特性
 * tagging.
 */
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.XPath;
using DORVOLIO.Enums;

namespace DORVOLIO.Helpers
{
    public partial class AppSetting : INotifyPropertyChanged
    {
        /// <summary>
        /// AutoGenerateColumn(Visible = false) keeps this property out of the columns
        /// BootstrapBlazor generates automatically, and DisplayName supplies its label. The 特性
        /// attribute sets 分组 to 设置分组.销售设置 and gives no 平台 value.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("销售:商品库存过滤")]
        [特性(分组 = 设置分组.销售设置)]
        public bool FilterStockVIP { get => _filterStockVIP; set { if (_filterStockVIP == value) return; var temp1 = FilterStockVIP;//拿到他旧值temp1 
                // temp2 is read back through the getter rather than taken from value. Because this
                // getter returns the field directly, temp2 ends up equal to value.
                _filterStockVIP = value; var temp2 = FilterStockVIP;//拿到他新值temp2
                // The property name is passed as a literal string. Renaming the property without
                // editing this string would send notifications under the old name.
                OnPropertyChanged("FilterStockVIP", temp1, temp2); } }

        /// <summary>
        /// This property has no AutoGenerateColumn attribute, so BootstrapBlazor's generated
        /// columns treat it with their default handling instead of hiding it like its neighbours.
        /// </summary>
        [System.ComponentModel.DisplayName("启用快捷下单")]
        public bool EnableQuickOrderBar { get => _enableQuickOrderBar; set { if (_enableQuickOrderBar == value) return; var temp1 = EnableQuickOrderBar;//拿到他旧值temp1 
                _enableQuickOrderBar = value; var temp2 = EnableQuickOrderBar;//拿到他新值temp2
                OnPropertyChanged("EnableQuickOrderBar", temp1, temp2); } }

        /// <summary>
        /// Same guarded setter as above: assigning the current bool again returns before any field
        /// write or notification.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("启用默认型号默认颜色")]
        public bool EnableDefaultSpecSelected
        { get => _enableDefaultSpecSelected; set { if (_enableDefaultSpecSelected == value) return; var temp1 = EnableDefaultSpecSelected;//拿到他旧值temp1 
                _enableDefaultSpecSelected = value; var temp2 = EnableDefaultSpecSelected;//拿到他新值temp2
                OnPropertyChanged("EnableDefaultSpecSelected", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("销售:过滤存放位置,位置空才显示")]
        public bool FilterStorageLocation
        { get => _filterStorageLocation; set { if (_filterStorageLocation == value) return; var temp1 = FilterStorageLocation;//拿到他旧值temp1 
                _filterStorageLocation = value; var temp2 = FilterStorageLocation;//拿到他新值temp2
                OnPropertyChanged("FilterStorageLocation", temp1, temp2); } }

        /// <summary>
        /// 特性 here sets both 平台 (后台程序) and 分组 (接口设置), where most properties above set only 分组 or
        /// nothing.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("自动导入APP订单")]
        [特性(平台 = 平台.后台程序, 分组 = 设置分组.接口设置)]
        public bool AutoImportAppOrders
        {
            // The getter returns the backing field unchanged, so in the setter temp1 and temp2 are
            // exactly the field before and after the write.
            get => _autoImportAppOrders;
            // The old value must be read before the assignment on the next line. Swapping the two
            // steps would make temp1 and temp2 identical, and the notification would report no
            // change.
            set { if (_autoImportAppOrders == value) return; var temp1 = AutoImportAppOrders;//拿到他旧值temp1 
                _autoImportAppOrders = value; var temp2 = AutoImportAppOrders;//拿到他新值temp2
                OnPropertyChanged("AutoImportAppOrders", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("自动导入Sage订单")]
        public bool AutoImportSageOrders
        { get => _autoImportSageOrders; set { if (_autoImportSageOrders == value) return; var temp1 = AutoImportSageOrders;//拿到他旧值temp1 
                _autoImportSageOrders = value; var temp2 = AutoImportSageOrders;//拿到他新值temp2
                OnPropertyChanged("AutoImportSageOrders", temp1, temp2); } }

        /// <summary>
        /// A plain flag. Inside this block no other property reads it, so a change reaches other
        /// code only through the OnPropertyChanged call in its setter.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("Sage测试账套")]
        public bool SageTest
        {
            get => _sageTest; set { if (_sageTest == value) return; var temp1 = SageTest;//拿到他旧值temp1 
                _sageTest = value; var temp2 = SageTest;//拿到他新值temp2
                OnPropertyChanged("SageTest", temp1, temp2); }
        }


        /// <summary>
        /// Declared on a single line, but the setter sequence is the same. Any added logic must
        /// keep the compare-and-return ahead of the temp1 read, or unchanged assignments would
        /// start notifying.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("启用打印功能")]
        public bool EnablePrint { get => _enablePrint; set { if (_enablePrint == value) return; var temp1 = EnablePrint;//拿到他旧值temp1 
                _enablePrint = value; var temp2 = EnablePrint;//拿到他新值temp2
                OnPropertyChanged("EnablePrint", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("启用提货功能")]
        public bool WMSOrderPickup { get => _WMSOrderPickup; set { if (_WMSOrderPickup == value) return; var temp1 = WMSOrderPickup;//拿到他旧值temp1 
                _WMSOrderPickup = value; var temp2 = WMSOrderPickup;//拿到他新值temp2
                OnPropertyChanged("WMSOrderPickup", temp1, temp2); } }

        /// <summary>
        /// 特性 groups this under 设置分组.系统设置. Setting it to its current value is a no-op, so repeated
        /// writes of true raise nothing.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("API停止服务开关")]
        [特性(分组 = 设置分组.系统设置)]
        public bool StopService { get => _stopService; set { if (_stopService == value) return; var temp1 = StopService;//拿到他旧值temp1 
                _stopService = value; var temp2 = StopService;//拿到他新值temp2
                OnPropertyChanged("StopService", temp1, temp2); } }

        /// <summary>
        /// 特性 pairs 平台.Mini with 设置分组.系统设置. This tags the flag for a different 平台 than the 后台程序
        /// interface settings nearby.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("商品多语言使用名称II作为西语")]
        [特性(平台 = 平台.Mini, 分组 = 设置分组.系统设置)]
        public bool MultiLanguagesUseProductName2 { get => _multiLanguagesUseProductName2; set { if (_multiLanguagesUseProductName2 == value) return; var temp1 = MultiLanguagesUseProductName2;//拿到他旧值temp1 
                _multiLanguagesUseProductName2 = value; var temp2 = MultiLanguagesUseProductName2;//拿到他新值temp2
                OnPropertyChanged("MultiLanguagesUseProductName2", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("地址只读")]
        public bool AdressReadOnly { get => _adressReadOnly; set { if (_adressReadOnly == value) return; var temp1 = AdressReadOnly;//拿到他旧值temp1 
                _adressReadOnly = value; var temp2 = AdressReadOnly;//拿到他新值temp2
                OnPropertyChanged("AdressReadOnly", temp1, temp2); } }

        /// <summary>
        /// FreeSql's Column(MapType = typeof(int)) stores this bool in an integer column, so true
        /// is written as 1 and false as 0. The change check in the setter still compares bools, not
        /// ints.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Column(MapType = typeof(int))]
        [DisplayName("仅电子菜单")]
        public bool AppMenuReadOnly { get => _appMenuReadOnly; set { if (_appMenuReadOnly == value) return; var temp1 = AppMenuReadOnly;//拿到他旧值temp1 
                _appMenuReadOnly = value; var temp2 = AppMenuReadOnly;//拿到他新值temp2
                OnPropertyChanged("AppMenuReadOnly", temp1, temp2); } }

        /// <summary>
        /// Uses the same int column mapping as AppMenuReadOnly, so the two menu flags share one
        /// storage format.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Column(MapType = typeof(int))]
        [DisplayName("电子菜单不显示图片")]
        public bool AppMenuWithoutPhoto
        {
            get => _appMenuWithoutPhoto; set { if (_appMenuWithoutPhoto == value) return; var temp1 = AppMenuWithoutPhoto;//拿到他旧值temp1 
                _appMenuWithoutPhoto = value; var temp2 = AppMenuWithoutPhoto;//拿到他新值temp2
                OnPropertyChanged("AppMenuWithoutPhoto", temp1, temp2); }
        }

        /// <summary>
        /// From here through AppMinPriceEnable the App flags carry no Column attribute. FreeSql
        /// stores them with its default bool handling rather than the explicit int mapping just
        /// above.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("App客户资料只读")]
        public bool AppCustomerDatasReadonly
        {
            get => _appCustomerDatasReadonly; set { if (_appCustomerDatasReadonly == value) return; var temp1 = AppCustomerDatasReadonly;//拿到他旧值temp1 
                _appCustomerDatasReadonly = value; var temp2 = AppCustomerDatasReadonly;//拿到他新值temp2
                OnPropertyChanged("AppCustomerDatasReadonly", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("App启用运费")]
        public bool AppShippingEnable
        {
            get => _appShippingEnable; set { if (_appShippingEnable == value) return; var temp1 = AppShippingEnable;//拿到他旧值temp1 
                _appShippingEnable = value; var temp2 = AppShippingEnable;//拿到他新值temp2
                OnPropertyChanged("AppShippingEnable", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("App启用支付")]
        public bool AppPaymentEnable
        {
            get => _appPaymentEnable; set { if (_appPaymentEnable == value) return; var temp1 = AppPaymentEnable;//拿到他旧值temp1 
                _appPaymentEnable = value; var temp2 = AppPaymentEnable;//拿到他新值temp2
                OnPropertyChanged("AppPaymentEnable", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("App启用注册")]
        public bool AppRegisterEnable
        {
            get => _appRegisterEnable; set { if (_appRegisterEnable == value) return; var temp1 = AppRegisterEnable;//拿到他旧值temp1 
                _appRegisterEnable = value; var temp2 = AppRegisterEnable;//拿到他新值temp2
                OnPropertyChanged("AppRegisterEnable", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("App启用单位切换器")]
        public bool AppUnitsSwitchEnable
        {
            get => _appUnitsSwitchEnable; set { if (_appUnitsSwitchEnable == value) return; var temp1 = AppUnitsSwitchEnable;//拿到他旧值temp1 
                _appUnitsSwitchEnable = value; var temp2 = AppUnitsSwitchEnable;//拿到他新值temp2
                OnPropertyChanged("AppUnitsSwitchEnable", temp1, temp2); }
        }

        /// <summary>
        /// Same guarded pattern. Toggling true, then false, then false again raises exactly two
        /// notifications, because the last write matches the field and returns early.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("App联络页面整合")]
        public bool AppContactPageCombo
        {
            get => _appContactPageCombo; set { if (_appContactPageCombo == value) return; var temp1 = AppContactPageCombo;//拿到他旧值temp1 
                _appContactPageCombo = value; var temp2 = AppContactPageCombo;//拿到他新值temp2
                OnPropertyChanged("AppContactPageCombo", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("App显示税率")]
        public bool AppShowTax
        {
            get => _appShowTax; set { if (_appShowTax == value) return; var temp1 = AppShowTax;//拿到他旧值temp1 
                _appShowTax = value; var temp2 = AppShowTax;//拿到他新值temp2
                OnPropertyChanged("AppShowTax", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("App状态[已接收]转义[服务中]")]
        public bool AppAutoPreparing
        {
            get => _appAutoPreparing; set { if (_appAutoPreparing == value) return; var temp1 = AppAutoPreparing;//拿到他旧值temp1 
                _appAutoPreparing = value; var temp2 = AppAutoPreparing;//拿到他新值temp2
                OnPropertyChanged("AppAutoPreparing", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("购物车和订单显示编号条码")]
        public bool AppCateOrderlistShowCodes
        {
            get => _appCateOrderlistShowCodes; set { if (_appCateOrderlistShowCodes == value) return; var temp1 = AppCateOrderlistShowCodes;//拿到他旧值temp1 
                _appCateOrderlistShowCodes = value; var temp2 = AppCateOrderlistShowCodes;//拿到他新值temp2
                OnPropertyChanged("AppCateOrderlistShowCodes", temp1, temp2); }
        }

        /// <summary>
        /// A plain bool, stored and compared as is. The setter does not consult any other App flag
        /// when it changes.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("App个人用户隐藏包装数(12u/c)")]
        public bool AppHideUnitsII
        { get => _appHideUnitsII; set { if (_appHideUnitsII == value) return; var temp1 = AppHideUnitsII;//拿到他旧值temp1 
                _appHideUnitsII = value; var temp2 = AppHideUnitsII;//拿到他新值temp2
                OnPropertyChanged("AppHideUnitsII", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("App启用最低消费")]
        public bool AppMinPriceEnable
        {
            get => _appMinPriceEnable; set { if (_appMinPriceEnable == value) return; var temp1 = AppMinPriceEnable;//拿到他旧值temp1 
                _appMinPriceEnable = value; var temp2 = AppMinPriceEnable;//拿到他新值temp2
                OnPropertyChanged("AppMinPriceEnable", temp1, temp2); }
        }

        /// <summary>
        /// From here, string settings compare with string.Equals and StringComparison.Ordinal. Two
        /// nulls count as equal and return early. Null versus an empty string counts as a change.
        /// Letter case matters, so changing "ab" to "AB" raises a notification.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("自动导入APP订单目标数据库代码")]
        public string AutoImportAppOrdersCode
        {
            get => _autoImportAppOrdersCode; set { if (string.Equals(_autoImportAppOrdersCode, value, StringComparison.Ordinal)) return; var temp1 = AutoImportAppOrdersCode;//拿到他旧值temp1 
                _autoImportAppOrdersCode = value; var temp2 = AutoImportAppOrdersCode;//拿到他新值temp2
                OnPropertyChanged("AutoImportAppOrdersCode", temp1, temp2); }
        }

        /// <summary>
        /// The separator text is stored exactly as given, with no trimming or length check. An
        /// empty string and null are distinct stored values and switching between them notifies.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("同步资料时类别使用设定符号自动分割西文中文")]
        public string ImportCategoryNameSplit
        {
            get => _importCategoryNameSplit; set { if (string.Equals(_importCategoryNameSplit, value, StringComparison.Ordinal)) return; var temp1 = ImportCategoryNameSplit;//拿到他旧值temp1 
                _importCategoryNameSplit = value; var temp2 = ImportCategoryNameSplit;//拿到他新值temp2
                OnPropertyChanged("ImportCategoryNameSplit", temp1, temp2); }
        }

        /// <summary>
        /// The three AppShowNameWith flags carry only DisplayName. Unlike most settings here,
        /// AutoGenerateColumn does not hide them from generated columns.
        /// </summary>
        [DisplayName("显示商品名称带备注")]
        public bool AppShowNameWithRemark
        { get => _appShowNameWithRemark; set { if (_appShowNameWithRemark == value) return; var temp1 = AppShowNameWithRemark;//拿到他旧值temp1 
                _appShowNameWithRemark = value; var temp2 = AppShowNameWithRemark;//拿到他新值temp2
                OnPropertyChanged("AppShowNameWithRemark", temp1, temp2); } }

        [DisplayName("显示商品名称带条码")]
        public bool AppShowNameWithBarcode
        { get => _appShowNameWithBarcode; set { if (_appShowNameWithBarcode == value) return; var temp1 = AppShowNameWithBarcode;//拿到他旧值temp1 
                _appShowNameWithBarcode = value; var temp2 = AppShowNameWithBarcode;//拿到他新值temp2
                OnPropertyChanged("AppShowNameWithBarcode", temp1, temp2); } }

        [DisplayName("显示商品名称带编码")]
        public bool AppShowNameWithUsercode
        { get => _appShowNameWithUsercode; set { if (_appShowNameWithUsercode == value) return; var temp1 = AppShowNameWithUsercode;//拿到他旧值temp1 
                _appShowNameWithUsercode = value; var temp2 = AppShowNameWithUsercode;//拿到他新值temp2
                OnPropertyChanged("AppShowNameWithUsercode", temp1, temp2); } }

        /// <summary>
        /// FreeSql maps this enum to int, so the column holds the underlying numeric value of
        /// APP类别页面模式. Renumbering the enum members would change how existing rows load.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Column(MapType = typeof(int))]
        [DisplayName("类别页面模式")]
        public APP类别页面模式 AppCateMode
        { get => _appCateMode; set { if (_appCateMode == value) return; var temp1 = AppCateMode;//拿到他旧值temp1 
                _appCateMode = value; var temp2 = AppCateMode;//拿到他新值temp2
                OnPropertyChanged("AppCateMode", temp1, temp2); } }

        /// <summary>
        /// Stored as the enum's int value. For saved rows to load as the same mode, the APP下单页面模式
        /// members must keep the numbers 0 and 1 that the label assigns them.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Column(MapType = typeof(int))]
        [DisplayName("下单页面模式,0:加减按钮,1:立即购买+加入购物车")]
        public APP下单页面模式 AppProductMode
        { get => _appProductMode; set { if (_appProductMode == value) return; var temp1 = AppProductMode;//拿到他旧值temp1 
                _appProductMode = value; var temp2 = AppProductMode;//拿到他新值temp2
                OnPropertyChanged("AppProductMode", temp1, temp2); } }

        /// <summary>
        /// Same int mapping. A stored 1 loads as whichever APP订单格式 member has underlying value 1.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Column(MapType = typeof(int))]
        [DisplayName("APP订单格式,0:默认,1:简单")]
        public APP订单格式 AppOrderDetailsFormat
        { get => _appOrderDetailsFormat; set { if (_appOrderDetailsFormat == value) return; var temp1 = AppOrderDetailsFormat;//拿到他旧值temp1 
                _appOrderDetailsFormat = value; var temp2 = AppOrderDetailsFormat;//拿到他新值temp2
                OnPropertyChanged("AppOrderDetailsFormat", temp1, temp2); } }

        /// <summary>
        /// Compared with ==, so assigning the same enum member twice raises nothing. A number cast
        /// to the enum that matches no named member is still stored and compared like any other
        /// value.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Column(MapType = typeof(int))]
        [DisplayName("APP订单表头格式,淡/黑/无")]
        public APP订单表头格式 AppOrderDetailsStyle
        { get => _appOrderDetailsStyle; set { if (_appOrderDetailsStyle == value) return; var temp1 = AppOrderDetailsStyle;//拿到他旧值temp1 
                _appOrderDetailsStyle = value; var temp2 = AppOrderDetailsStyle;//拿到他新值temp2
                OnPropertyChanged("AppOrderDetailsStyle", temp1, temp2); } }

        /// <summary>
        /// Stored as a plain int with no bound in its attributes. 0 to 0 raises nothing, while 0 to
        /// a negative number is stored and notified.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("SageAPI授权码")]
        [特性(平台 = 平台.后台程序, 分组 = 设置分组.接口设置)]
        public int SageCode
        {
            get => _sageCode; set { if (_sageCode == value) return; var temp1 = SageCode;//拿到他旧值temp1 
                _sageCode = value; var temp2 = SageCode;//拿到他新值temp2
                OnPropertyChanged("SageCode", temp1, temp2); }
        }

        /// <summary>
        /// The ordinal comparison means a prefix that changes only in letter case, such as "db" to
        /// "DB", counts as a new value and is notified.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("Sage数据库前缀")]
        public string SageDatabasePrefix
        { get => _sageDatabasePrefix; set { if (string.Equals(_sageDatabasePrefix, value, StringComparison.Ordinal)) return; var temp1 = SageDatabasePrefix;//拿到他旧值temp1 
                _sageDatabasePrefix = value; var temp2 = SageDatabasePrefix;//拿到他新值temp2
                OnPropertyChanged("SageDatabasePrefix", temp1, temp2); } }

        /// <summary>
        /// Tagged by 特性 with 平台.后台程序 and 设置分组.接口设置, the same pair as AutoImportAppOrders and
        /// SageCode.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("APP Url代码")]
        [特性(平台 = 平台.后台程序, 分组 = 设置分组.接口设置)]
        public string AppUrlCode
        {
            get => _appUrlCode; set { if (string.Equals(_appUrlCode, value, StringComparison.Ordinal)) return; var temp1 = AppUrlCode;//拿到他旧值temp1 
                _appUrlCode = value; var temp2 = AppUrlCode;//拿到他新值temp2
                OnPropertyChanged("AppUrlCode", temp1, temp2); }
        }

        /// <summary>
        /// An int with no Range attribute. Unlike the working-hour settings, nothing in its
        /// attributes limits the values it accepts.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("新注册用户折扣")]
        public int NewUserDiscount
        { get => _newUserDiscount; set { if (_newUserDiscount == value) return; var temp1 = NewUserDiscount;//拿到他旧值temp1 
                _newUserDiscount = value; var temp2 = NewUserDiscount;//拿到他新值temp2
                OnPropertyChanged("NewUserDiscount", temp1, temp2); } }

        /// <summary>
        /// Range(0, 24) is an inclusive data-annotation rule applied by validation that reads
        /// attributes, not by this setter. A direct assignment such as WorkingHoursStart = 25 is
        /// stored and notified.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Range(0, 24)]
        [DisplayName("Office工作起始时间")]
        public int WorkingHoursStart
        { get => _workingHoursStart; set { if (_workingHoursStart == value) return; var temp1 = WorkingHoursStart;//拿到他旧值temp1 
                _workingHoursStart = value; var temp2 = WorkingHoursStart;//拿到他新值temp2
                OnPropertyChanged("WorkingHoursStart", temp1, temp2); } }

        /// <summary>
        /// Both ends allow 24, and nothing in this class relates start to end. A start of 18 with
        /// an end of 9 satisfies both attributes.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Range(0, 24)]
        [DisplayName("Office工作结束时间")]
        public int WorkingHoursEnd
        { get => _workingHoursEnd; set { if (_workingHoursEnd == value) return; var temp1 = WorkingHoursEnd;//拿到他旧值temp1 
                _workingHoursEnd = value; var temp2 = WorkingHoursEnd;//拿到他新值temp2
                OnPropertyChanged("WorkingHoursEnd", temp1, temp2); } }

        /// <summary>
        /// 特性 combines 平台.后台程序 and 平台.Sage with |. With no AutoGenerateColumn attribute, the
        /// property keeps its default column generation.
        /// </summary>
        [DisplayName("App销售单排序")]
        [特性(平台 = 平台.后台程序 | 平台.Sage, 分组 = 设置分组.移动端设置)]
        public string MiniOrderDetailsOrderBy
        { get => _miniOrderDetailsOrderBy; set { if (string.Equals(_miniOrderDetailsOrderBy, value, StringComparison.Ordinal)) return; var temp1 = MiniOrderDetailsOrderBy;//拿到他旧值temp1 
                _miniOrderDetailsOrderBy = value; var temp2 = MiniOrderDetailsOrderBy;//拿到他新值temp2
                OnPropertyChanged("MiniOrderDetailsOrderBy", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("APP订单单元格CSS:cellbold")]
        public string AppOrderDetailsCellCssclass
        {
            get => _appOrderDetailsCellCssclass;
            set
            {
                // Written over several lines, but it is the same ordinal guard as the single-line
                // setters and behaves identically.
                if (string.Equals(_appOrderDetailsCellCssclass, value, StringComparison.Ordinal)) return;
                var temp1 = AppOrderDetailsCellCssclass;//拿到他旧值temp1
                _appOrderDetailsCellCssclass = value;
                var temp2 = AppOrderDetailsCellCssclass;//拿到他新值temp2
                // OnPropertyChanged receives the old and new strings, and either of them may be
                // null, for example on the first assignment of a never-set value.
                OnPropertyChanged("AppOrderDetailsCellCssclass", temp1, temp2);
            }
        }

        /// <summary>
        /// Grouped by 特性 under 设置分组.销售设置. The ordering text is stored verbatim and compared
        /// ordinally, so changed whitespace alone counts as a change.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]        
        [DisplayName("销售父类排序")]
        [特性(分组 = 设置分组.销售设置)]
        public string Categories2OrderBy { get => _categories2OrderBy; set { if (string.Equals(_categories2OrderBy, value, StringComparison.Ordinal)) return; var temp1 = Categories2OrderBy;//拿到他旧值temp1 
                _categories2OrderBy = value; var temp2 = Categories2OrderBy;//拿到他新值temp2
                OnPropertyChanged("Categories2OrderBy", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("销售类别排序")]
        [特性(分组 = 设置分组.销售设置)]
        public string CategoriesOrderBy { get => _categoriesOrderBy; set { if (string.Equals(_categoriesOrderBy, value, StringComparison.Ordinal)) return; var temp1 = CategoriesOrderBy;//拿到他旧值temp1 
                _categoriesOrderBy = value; var temp2 = CategoriesOrderBy;//拿到他新值temp2
                OnPropertyChanged("CategoriesOrderBy", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("自定义图片路径")]
        [特性(分组 = 设置分组.销售设置)]
        public string UrlPhoto
        {
            get => _urlPhoto;
            set
            {
                // An unchanged path string returns here, so saving identical text produces no
                // notification even when the object is written again.
                if (string.Equals(_urlPhoto, value, StringComparison.Ordinal)) return;
                var temp1 = UrlPhoto;//拿到他旧值temp1
                _urlPhoto = value;
                var temp2 = UrlPhoto;//拿到他新值temp2
                OnPropertyChanged("UrlPhoto", temp1, temp2);
            }
        }

        /// <summary>
        /// Unlike the bool FilterStockVIP, this filter is held as text. Any ordinally different
        /// string, including an empty one, is stored and notified.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("商品状态过滤[字符串]")]
        [特性(分组 = 设置分组.销售设置)]
        public string FilterStatusVIPstr { get => _filterStatusVIPstr; set { if (string.Equals(_filterStatusVIPstr, value, StringComparison.Ordinal)) return; var temp1 = FilterStatusVIPstr;//拿到他旧值temp1 
                _filterStatusVIPstr = value; var temp2 = FilterStatusVIPstr;//拿到他新值temp2
                OnPropertyChanged("FilterStatusVIPstr", temp1, temp2); } }

        /// <summary>
        /// Carries no 特性 attribute, unlike the two category ordering settings above it that are
        /// grouped under 设置分组.销售设置.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("销售商品排序")]
        public string ProductOrderBy { get => _productOrderBy; set { if (string.Equals(_productOrderBy, value, StringComparison.Ordinal)) return; var temp1 = ProductOrderBy;//拿到他旧值temp1 
                _productOrderBy = value; var temp2 = ProductOrderBy;//拿到他新值temp2
                OnPropertyChanged("ProductOrderBy", temp1, temp2); } }

        /// <summary>
        /// Despite the Char in its name, this is a string, so it can hold several characters, an
        /// empty string or null. Each ordinally distinct value is stored and notified.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("商品多语言分隔符")]        
        public string MultiLanguagesProductNameSplitChar { get => _multiLanguagesProductNameSplitChar; set { if (string.Equals(_multiLanguagesProductNameSplitChar, value, StringComparison.Ordinal)) return; var temp1 = MultiLanguagesProductNameSplitChar;//拿到他旧值temp1 
                _multiLanguagesProductNameSplitChar = value; var temp2 = MultiLanguagesProductNameSplitChar;//拿到他新值temp2
                OnPropertyChanged("MultiLanguagesProductNameSplitChar", temp1, temp2); } }

        /// <summary>
        /// This enum setting has no Column(MapType = typeof(int)) attribute, unlike AppCateMode and
        /// the other App enums, so FreeSql stores it with its default enum handling.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("商品多语言分隔方式")]        
        public 商品多语言分隔方式 MultiLanguagesProductNameSplitbefore
        {
            get => _multiLanguagesProductNameSplitbefore;
            set { if (_multiLanguagesProductNameSplitbefore == value) return; var temp1 = MultiLanguagesProductNameSplitbefore;//拿到他旧值temp1 
                _multiLanguagesProductNameSplitbefore = value; var temp2 = MultiLanguagesProductNameSplitbefore;//拿到他新值temp2
                OnPropertyChanged("MultiLanguagesProductNameSplitbefore", temp1, temp2); }
        }

        /// <summary>
        /// The button list is kept as free text. The setter does not parse it or check it against
        /// the codes in its label, so any string is stored once it differs ordinally from the
        /// current one.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("App显示排序按钮,[0默认,1综合,2销量,3价格高,4价格低,5类别,6名称II,7名称,8日期]")]
        public string AppProductListOrderByButtons { get => _appProductListOrderByButtons; set { if (string.Equals(_appProductListOrderByButtons, value, StringComparison.Ordinal)) return; var temp1 = AppProductListOrderByButtons;//拿到他旧值temp1 
                _appProductListOrderByButtons = value; var temp2 = AppProductListOrderByButtons;//拿到他新值temp2
                OnPropertyChanged("AppProductListOrderByButtons", temp1, temp2); } }
    }
}
