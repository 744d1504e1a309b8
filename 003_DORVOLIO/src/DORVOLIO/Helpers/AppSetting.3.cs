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
        /// Each setter returns early when the value is unchanged, so only a real change raises a
        /// notification, and the notification carries both the old and the new value read back
        /// through the getter.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("销售:商品库存过滤")]
        [特性(分组 = 设置分组.销售设置)]
        public bool FilterStockVIP { get => jim; set { if (jim == value) return; var temp1 = FilterStockVIP;//拿到他旧值temp1 
                // The new value is read back after the field is assigned, so the event reports
                // what the getter now returns, not just the raw argument.
                jim = value; var temp2 = FilterStockVIP;//拿到他新值temp2
                // The property name is passed as a literal; renaming the property without updating
                // this string makes listeners see the old name.
                OnPropertyChanged("FilterStockVIP", temp1, temp2); } }

        [System.ComponentModel.DisplayName("启用快捷下单")]
        public bool EnableQuickOrderBar { get => jin; set { if (jin == value) return; var temp1 = EnableQuickOrderBar;//拿到他旧值temp1 
                jin = value; var temp2 = EnableQuickOrderBar;//拿到他新值temp2
                OnPropertyChanged("EnableQuickOrderBar", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("启用默认型号默认颜色")]
        public bool EnableDefaultSpecSelected
        { get => jio; set { if (jio == value) return; var temp1 = EnableDefaultSpecSelected;//拿到他旧值temp1 
                jio = value; var temp2 = EnableDefaultSpecSelected;//拿到他新值temp2
                OnPropertyChanged("EnableDefaultSpecSelected", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("销售:过滤存放位置,位置空才显示")]
        public bool FilterStorageLocation
        { get => jip; set { if (jip == value) return; var temp1 = FilterStorageLocation;//拿到他旧值temp1 
                jip = value; var temp2 = FilterStorageLocation;//拿到他新值temp2
                OnPropertyChanged("FilterStorageLocation", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("自动导入APP订单")]
        [特性(平台 = 平台.后台程序, 分组 = 设置分组.接口设置)]
        public bool AutoImportAppOrders
        {
            get => jiq;
            set { if (jiq == value) return; var temp1 = AutoImportAppOrders;//拿到他旧值temp1 
                jiq = value; var temp2 = AutoImportAppOrders;//拿到他新值temp2
                OnPropertyChanged("AutoImportAppOrders", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("自动导入Sage订单")]
        public bool AutoImportSageOrders
        { get => jir; set { if (jir == value) return; var temp1 = AutoImportSageOrders;//拿到他旧值temp1 
                jir = value; var temp2 = AutoImportSageOrders;//拿到他新值temp2
                OnPropertyChanged("AutoImportSageOrders", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("Sage测试账套")]
        public bool SageTest
        {
            get => jis; set { if (jis == value) return; var temp1 = SageTest;//拿到他旧值temp1 
                jis = value; var temp2 = SageTest;//拿到他新值temp2
                OnPropertyChanged("SageTest", temp1, temp2); }
        }


        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("启用打印功能")]
        public bool EnablePrint { get => jit; set { if (jit == value) return; var temp1 = EnablePrint;//拿到他旧值temp1 
                jit = value; var temp2 = EnablePrint;//拿到他新值temp2
                OnPropertyChanged("EnablePrint", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("启用提货功能")]
        public bool WMSOrderPickup { get => jiu; set { if (jiu == value) return; var temp1 = WMSOrderPickup;//拿到他旧值temp1 
                jiu = value; var temp2 = WMSOrderPickup;//拿到他新值temp2
                OnPropertyChanged("WMSOrderPickup", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("API停止服务开关")]
        [特性(分组 = 设置分组.系统设置)]
        public bool StopService { get => jiv; set { if (jiv == value) return; var temp1 = StopService;//拿到他旧值temp1 
                jiv = value; var temp2 = StopService;//拿到他新值temp2
                OnPropertyChanged("StopService", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("商品多语言使用名称II作为西语")]
        [特性(平台 = 平台.Mini, 分组 = 设置分组.系统设置)]
        public bool MultiLanguagesUseProductName2 { get => jiw; set { if (jiw == value) return; var temp1 = MultiLanguagesUseProductName2;//拿到他旧值temp1 
                jiw = value; var temp2 = MultiLanguagesUseProductName2;//拿到他新值temp2
                OnPropertyChanged("MultiLanguagesUseProductName2", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("地址只读")]
        public bool AdressReadOnly { get => jix; set { if (jix == value) return; var temp1 = AdressReadOnly;//拿到他旧值temp1 
                jix = value; var temp2 = AdressReadOnly;//拿到他新值temp2
                OnPropertyChanged("AdressReadOnly", temp1, temp2); } }

        /// <summary>
        /// The bool is stored as an int column through the FreeSql mapping, so the database holds 0
        /// or 1 for false or true, and a rename or type change here alters the stored schema.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Column(MapType = typeof(int))]
        [DisplayName("仅电子菜单")]
        public bool AppMenuReadOnly { get => jiy; set { if (jiy == value) return; var temp1 = AppMenuReadOnly;//拿到他旧值temp1 
                jiy = value; var temp2 = AppMenuReadOnly;//拿到他新值temp2
                OnPropertyChanged("AppMenuReadOnly", temp1, temp2); } }

        /// <summary>
        /// Like AppMenuReadOnly, this bool maps to an int column, with false stored as 0 and true
        /// as 1.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Column(MapType = typeof(int))]
        [DisplayName("电子菜单不显示图片")]
        public bool AppMenuWithoutPhoto
        {
            get => jiz; set { if (jiz == value) return; var temp1 = AppMenuWithoutPhoto;//拿到他旧值temp1 
                jiz = value; var temp2 = AppMenuWithoutPhoto;//拿到他新值temp2
                OnPropertyChanged("AppMenuWithoutPhoto", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("App客户资料只读")]
        public bool AppCustomerDatasReadonly
        {
            get => jja; set { if (jja == value) return; var temp1 = AppCustomerDatasReadonly;//拿到他旧值temp1 
                jja = value; var temp2 = AppCustomerDatasReadonly;//拿到他新值temp2
                OnPropertyChanged("AppCustomerDatasReadonly", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("App启用运费")]
        public bool AppShippingEnable
        {
            get => jjb; set { if (jjb == value) return; var temp1 = AppShippingEnable;//拿到他旧值temp1 
                jjb = value; var temp2 = AppShippingEnable;//拿到他新值temp2
                OnPropertyChanged("AppShippingEnable", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("App启用支付")]
        public bool AppPaymentEnable
        {
            get => jjc; set { if (jjc == value) return; var temp1 = AppPaymentEnable;//拿到他旧值temp1 
                jjc = value; var temp2 = AppPaymentEnable;//拿到他新值temp2
                OnPropertyChanged("AppPaymentEnable", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("App启用注册")]
        public bool AppRegisterEnable
        {
            get => jjd; set { if (jjd == value) return; var temp1 = AppRegisterEnable;//拿到他旧值temp1 
                jjd = value; var temp2 = AppRegisterEnable;//拿到他新值temp2
                OnPropertyChanged("AppRegisterEnable", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("App启用单位切换器")]
        public bool AppUnitsSwitchEnable
        {
            get => jje; set { if (jje == value) return; var temp1 = AppUnitsSwitchEnable;//拿到他旧值temp1 
                jje = value; var temp2 = AppUnitsSwitchEnable;//拿到他新值temp2
                OnPropertyChanged("AppUnitsSwitchEnable", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("App联络页面整合")]
        public bool AppContactPageCombo
        {
            get => jjf; set { if (jjf == value) return; var temp1 = AppContactPageCombo;//拿到他旧值temp1 
                jjf = value; var temp2 = AppContactPageCombo;//拿到他新值temp2
                OnPropertyChanged("AppContactPageCombo", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("App显示税率")]
        public bool AppShowTax
        {
            get => jjg; set { if (jjg == value) return; var temp1 = AppShowTax;//拿到他旧值temp1 
                jjg = value; var temp2 = AppShowTax;//拿到他新值temp2
                OnPropertyChanged("AppShowTax", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("App状态[已接收]转义[服务中]")]
        public bool AppAutoPreparing
        {
            get => jjh; set { if (jjh == value) return; var temp1 = AppAutoPreparing;//拿到他旧值temp1 
                jjh = value; var temp2 = AppAutoPreparing;//拿到他新值temp2
                OnPropertyChanged("AppAutoPreparing", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("购物车和订单显示编号条码")]
        public bool AppCateOrderlistShowCodes
        {
            get => jji; set { if (jji == value) return; var temp1 = AppCateOrderlistShowCodes;//拿到他旧值temp1 
                jji = value; var temp2 = AppCateOrderlistShowCodes;//拿到他新值temp2
                OnPropertyChanged("AppCateOrderlistShowCodes", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("App个人用户隐藏包装数(12u/c)")]
        public bool AppHideUnitsII
        { get => jjj; set { if (jjj == value) return; var temp1 = AppHideUnitsII;//拿到他旧值temp1 
                jjj = value; var temp2 = AppHideUnitsII;//拿到他新值temp2
                OnPropertyChanged("AppHideUnitsII", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("App启用最低消费")]
        public bool AppMinPriceEnable
        {
            get => jjk; set { if (jjk == value) return; var temp1 = AppMinPriceEnable;//拿到他旧值temp1 
                jjk = value; var temp2 = AppMinPriceEnable;//拿到他新值temp2
                OnPropertyChanged("AppMinPriceEnable", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("自动导入APP订单目标数据库代码")]
        public string AutoImportAppOrdersCode
        {
            // String settings compare ordinally, so a change of case alone, such as "abc" to
            // "ABC", counts as a change and raises a notification.
            get => jjl; set { if (string.Equals(jjl, value, StringComparison.Ordinal)) return; var temp1 = AutoImportAppOrdersCode;//拿到他旧值temp1 
                // A null value is accepted and stored; the ordinal comparison treats null and null
                // as equal, so setting null twice raises only one notification.
                jjl = value; var temp2 = AutoImportAppOrdersCode;//拿到他新值temp2
                OnPropertyChanged("AutoImportAppOrdersCode", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("同步资料时类别使用设定符号自动分割西文中文")]
        public string ImportCategoryNameSplit
        {
            // The separator is stored as given with no check, so an empty or null value is stored
            // as is.
            get => jjm; set { if (string.Equals(jjm, value, StringComparison.Ordinal)) return; var temp1 = ImportCategoryNameSplit;//拿到他旧值temp1 
                jjm = value; var temp2 = ImportCategoryNameSplit;//拿到他新值temp2
                OnPropertyChanged("ImportCategoryNameSplit", temp1, temp2); }
        }

        [DisplayName("显示商品名称带备注")]
        public bool AppShowNameWithRemark
        { get => jjn; set { if (jjn == value) return; var temp1 = AppShowNameWithRemark;//拿到他旧值temp1 
                jjn = value; var temp2 = AppShowNameWithRemark;//拿到他新值temp2
                OnPropertyChanged("AppShowNameWithRemark", temp1, temp2); } }

        [DisplayName("显示商品名称带条码")]
        public bool AppShowNameWithBarcode
        { get => jjo; set { if (jjo == value) return; var temp1 = AppShowNameWithBarcode;//拿到他旧值temp1 
                jjo = value; var temp2 = AppShowNameWithBarcode;//拿到他新值temp2
                OnPropertyChanged("AppShowNameWithBarcode", temp1, temp2); } }

        [DisplayName("显示商品名称带编码")]
        public bool AppShowNameWithUsercode
        { get => jjp; set { if (jjp == value) return; var temp1 = AppShowNameWithUsercode;//拿到他旧值temp1 
                jjp = value; var temp2 = AppShowNameWithUsercode;//拿到他新值temp2
                OnPropertyChanged("AppShowNameWithUsercode", temp1, temp2); } }

        /// <summary>
        /// The enum is stored as its int value, so reordering or renumbering the APP类别页面模式 members
        /// changes the meaning of rows already saved.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Column(MapType = typeof(int))]
        [DisplayName("类别页面模式")]
        public APP类别页面模式 AppCateMode
        { get => jjq; set { if (jjq == value) return; var temp1 = AppCateMode;//拿到他旧值temp1 
                jjq = value; var temp2 = AppCateMode;//拿到他新值temp2
                OnPropertyChanged("AppCateMode", temp1, temp2); } }

        /// <summary>
        /// The display name documents 0 as the plus and minus buttons and 1 as buy now plus add to
        /// cart; stored rows hold these ints, so the enum numbering must stay aligned with them.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Column(MapType = typeof(int))]
        [DisplayName("下单页面模式,0:加减按钮,1:立即购买+加入购物车")]
        public APP下单页面模式 AppProductMode
        { get => jjr; set { if (jjr == value) return; var temp1 = AppProductMode;//拿到他旧值temp1 
                jjr = value; var temp2 = AppProductMode;//拿到他新值temp2
                OnPropertyChanged("AppProductMode", temp1, temp2); } }

        /// <summary>
        /// The display name documents 0 as default and 1 as simple; the value is saved as an int,
        /// so the enum order must not change.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Column(MapType = typeof(int))]
        [DisplayName("APP订单格式,0:默认,1:简单")]
        public APP订单格式 AppOrderDetailsFormat
        { get => jjs; set { if (jjs == value) return; var temp1 = AppOrderDetailsFormat;//拿到他旧值temp1 
                jjs = value; var temp2 = AppOrderDetailsFormat;//拿到他新值temp2
                OnPropertyChanged("AppOrderDetailsFormat", temp1, temp2); } }

        /// <summary>
        /// The setting is stored as an int through the column mapping, so existing rows depend on
        /// the current numbering of APP订单表头格式.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Column(MapType = typeof(int))]
        [DisplayName("APP订单表头格式,淡/黑/无")]
        public APP订单表头格式 AppOrderDetailsStyle
        { get => jjt; set { if (jjt == value) return; var temp1 = AppOrderDetailsStyle;//拿到他旧值temp1 
                jjt = value; var temp2 = AppOrderDetailsStyle;//拿到他新值temp2
                OnPropertyChanged("AppOrderDetailsStyle", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("SageAPI授权码")]
        [特性(平台 = 平台.后台程序, 分组 = 设置分组.接口设置)]
        public int SageCode
        {
            // The value is compared as an int, so assigning the same number again raises nothing.
            get => jju; set { if (jju == value) return; var temp1 = SageCode;//拿到他旧值temp1 
                jju = value; var temp2 = SageCode;//拿到他新值temp2
                OnPropertyChanged("SageCode", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("Sage数据库前缀")]
        public string SageDatabasePrefix
        { get => jjv; set { if (string.Equals(jjv, value, StringComparison.Ordinal)) return; var temp1 = SageDatabasePrefix;//拿到他旧值temp1 
                jjv = value; var temp2 = SageDatabasePrefix;//拿到他新值temp2
                OnPropertyChanged("SageDatabasePrefix", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("APP Url代码")]
        [特性(平台 = 平台.后台程序, 分组 = 设置分组.接口设置)]
        public string AppUrlCode
        {
            get => jjw; set { if (string.Equals(jjw, value, StringComparison.Ordinal)) return; var temp1 = AppUrlCode;//拿到他旧值temp1 
                jjw = value; var temp2 = AppUrlCode;//拿到他新值temp2
                OnPropertyChanged("AppUrlCode", temp1, temp2); }
        }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("新注册用户折扣")]
        public int NewUserDiscount
        { get => jjx; set { if (jjx == value) return; var temp1 = NewUserDiscount;//拿到他旧值temp1 
                jjx = value; var temp2 = NewUserDiscount;//拿到他新值temp2
                OnPropertyChanged("NewUserDiscount", temp1, temp2); } }

        /// <summary>
        /// Range(0, 24) is a validation attribute; the setter itself does not clamp, so any int
        /// assigned in code is stored and notified.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Range(0, 24)]
        [DisplayName("Office工作起始时间")]
        public int WorkingHoursStart
        { get => jjy; set { if (jjy == value) return; var temp1 = WorkingHoursStart;//拿到他旧值temp1 
                jjy = value; var temp2 = WorkingHoursStart;//拿到他新值temp2
                OnPropertyChanged("WorkingHoursStart", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [Range(0, 24)]
        [DisplayName("Office工作结束时间")]
        public int WorkingHoursEnd
        { get => jjz; set { if (jjz == value) return; var temp1 = WorkingHoursEnd;//拿到他旧值temp1 
                jjz = value; var temp2 = WorkingHoursEnd;//拿到他新值temp2
                OnPropertyChanged("WorkingHoursEnd", temp1, temp2); } }

        /// <summary>
        /// This property has no AutoGenerateColumn(Visible = false), so unlike most settings here
        /// it can appear in generated table columns.
        /// </summary>
        [DisplayName("App销售单排序")]
        [特性(平台 = 平台.后台程序 | 平台.Sage, 分组 = 设置分组.移动端设置)]
        public string MiniOrderDetailsOrderBy
        { get => jka; set { if (string.Equals(jka, value, StringComparison.Ordinal)) return; var temp1 = MiniOrderDetailsOrderBy;//拿到他旧值temp1 
                jka = value; var temp2 = MiniOrderDetailsOrderBy;//拿到他新值temp2
                OnPropertyChanged("MiniOrderDetailsOrderBy", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("APP订单单元格CSS:cellbold")]
        public string AppOrderDetailsCellCssclass
        {
            // This setter follows the same pattern as the compact ones; only the layout differs.
            get => jkb;
            set
            {
                // An unchanged string returns here, before the old value is read or any event is
                // raised.
                if (string.Equals(jkb, value, StringComparison.Ordinal)) return;
                var temp1 = AppOrderDetailsCellCssclass;//拿到他旧值temp1
                jkb = value;
                var temp2 = AppOrderDetailsCellCssclass;//拿到他新值temp2
                OnPropertyChanged("AppOrderDetailsCellCssclass", temp1, temp2);
            }
        }

        /// <summary>
        /// Categories2OrderBy, CategoriesOrderBy and ProductOrderBy are stored as plain strings;
        /// their content is not checked here.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]        
        [DisplayName("销售父类排序")]
        [特性(分组 = 设置分组.销售设置)]
        public string Categories2OrderBy { get => jkc; set { if (string.Equals(jkc, value, StringComparison.Ordinal)) return; var temp1 = Categories2OrderBy;//拿到他旧值temp1 
                jkc = value; var temp2 = Categories2OrderBy;//拿到他新值temp2
                OnPropertyChanged("Categories2OrderBy", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("销售类别排序")]
        [特性(分组 = 设置分组.销售设置)]
        public string CategoriesOrderBy { get => jkd; set { if (string.Equals(jkd, value, StringComparison.Ordinal)) return; var temp1 = CategoriesOrderBy;//拿到他旧值temp1 
                jkd = value; var temp2 = CategoriesOrderBy;//拿到他新值temp2
                OnPropertyChanged("CategoriesOrderBy", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("自定义图片路径")]
        [特性(分组 = 设置分组.销售设置)]
        public string UrlPhoto
        {
            get => jke;
            set
            {
                if (string.Equals(jke, value, StringComparison.Ordinal)) return;
                var temp1 = UrlPhoto;//拿到他旧值temp1
                jke = value;
                var temp2 = UrlPhoto;//拿到他新值temp2
                OnPropertyChanged("UrlPhoto", temp1, temp2);
            }
        }

        /// <summary>
        /// The status filter is kept as one string, so any parsing of it happens elsewhere; the
        /// setter only stores it and notifies.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("商品状态过滤[字符串]")]
        [特性(分组 = 设置分组.销售设置)]
        public string FilterStatusVIPstr { get => jkf; set { if (string.Equals(jkf, value, StringComparison.Ordinal)) return; var temp1 = FilterStatusVIPstr;//拿到他旧值temp1 
                jkf = value; var temp2 = FilterStatusVIPstr;//拿到他新值temp2
                OnPropertyChanged("FilterStatusVIPstr", temp1, temp2); } }

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("销售商品排序")]
        public string ProductOrderBy { get => jkg; set { if (string.Equals(jkg, value, StringComparison.Ordinal)) return; var temp1 = ProductOrderBy;//拿到他旧值temp1 
                jkg = value; var temp2 = ProductOrderBy;//拿到他新值temp2
                OnPropertyChanged("ProductOrderBy", temp1, temp2); } }

        /// <summary>
        /// The separator is free text, so it may be more than one character or empty; it is stored
        /// as given.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("商品多语言分隔符")]        
        public string MultiLanguagesProductNameSplitChar { get => jkh; set { if (string.Equals(jkh, value, StringComparison.Ordinal)) return; var temp1 = MultiLanguagesProductNameSplitChar;//拿到他旧值temp1 
                jkh = value; var temp2 = MultiLanguagesProductNameSplitChar;//拿到他新值temp2
                OnPropertyChanged("MultiLanguagesProductNameSplitChar", temp1, temp2); } }

        /// <summary>
        /// The split mode is an enum with no int column mapping declared, unlike the app page mode
        /// settings.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("商品多语言分隔方式")]        
        public 商品多语言分隔方式 MultiLanguagesProductNameSplitbefore
        {
            get => jki;
            // The enum is compared by value, so assigning the current mode again raises no
            // notification.
            set { if (jki == value) return; var temp1 = MultiLanguagesProductNameSplitbefore;//拿到他旧值temp1 
                jki = value; var temp2 = MultiLanguagesProductNameSplitbefore;//拿到他新值temp2
                OnPropertyChanged("MultiLanguagesProductNameSplitbefore", temp1, temp2); }
        }

        /// <summary>
        /// The display name lists the button codes 0 to 8, from 0 default through 8 date; the
        /// setting is a string and the setter does not check that it holds only these codes.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("App显示排序按钮,[0默认,1综合,2销量,3价格高,4价格低,5类别,6名称II,7名称,8日期]")]
        public string AppProductListOrderByButtons { get => jkj; set { if (string.Equals(jkj, value, StringComparison.Ordinal)) return; var temp1 = AppProductListOrderByButtons;//拿到他旧值temp1 
                jkj = value; var temp2 = AppProductListOrderByButtons;//拿到他新值temp2
                OnPropertyChanged("AppProductListOrderByButtons", temp1, temp2); } }
    }
}
