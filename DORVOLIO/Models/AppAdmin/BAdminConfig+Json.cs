/*
 * Models the admin configuration twice: as a FreeSql row in the config table, whose setters raise
 * OnPropertyChanged only when a value really changes, and as a flat Newtonsoft object of
 * individual settings. AdminConfigLite holds the whole configuration as one JSON text column next
 * to its key. AdminConfigJson lists the settings one by one, each with a DisplayName label. Both
 * types use opt-in serialization, so only members marked JsonProperty are read from or written to
 * JSON.
 */
using System;
using System.ComponentModel;
using DORVOLIO.API;
using DORVOLIO.Enums;
using Newtonsoft.Json;

namespace DORVOLIO.Models.AppAdmin;

/// <summary>
/// DisableSyncStructure stops FreeSql's code-first sync from creating or altering the config table
/// for this type, so that table must already exist with matching ID and fjson columns.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[FreeSql.DataAnnotations.Table(Name = "config", DisableSyncStructure = true)]
public class AdminConfigLite : DORVOLIO.Models.Dto.DataTableBase
{
    /// <summary>
    /// These constants are the names passed to OnPropertyChanged, and each must equal its property
    /// name. If a property is renamed without its constant, notifications keep reporting the old
    /// name.
    /// </summary>
    public class ci
    {
        public const string fjson = "fjson";
        public const string ID = "ID";
    }
    int _ID;

    /// <summary>
    /// IsPrimary without IsIdentity means FreeSql does not generate this key, so the caller
    /// supplies it. The setter returns early on an equal value, so assigning 5 twice raises only
    /// one change notification.
    /// </summary>
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(IsPrimary = true)]
    public int ID
    {
        get { return _ID; }
        set
        {
            if (_ID == value) return;
            _ID = value;
            OnPropertyChanged(ci.ID);
        }
    }

    /// <summary>
    /// Has no initializer, so it starts null until fjson is assigned.
    /// </summary>
    string _json;

    [BootstrapBlazor.Components.AutoGenerateColumn(TextEllipsis = true)]
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = -2)]
    public string fjson
    {
        get { return _json; }
        set
        {
            // The ordinal comparison is exact and ignores culture. Changing "a" to "A" raises a
            // notification, while assigning the same text, or null over null, does not. The static
            // string.Equals accepts null on either side, so no null check is needed before it.
            if (string.Equals(_json, value, StringComparison.Ordinal)) return;
            _json = value;
            OnPropertyChanged(ci.fjson);
        }
    }

}
/// <summary>
/// Every setting is nullable, so a key missing from the JSON leaves null rather than false or 0.
/// That keeps an unset option distinct from one that is switched off. The exceptions are the three
/// properties near the end that have initializers.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class AdminConfigJson
{
    /// <summary>
    /// A public field without JsonProperty. Under opt-in serialization Newtonsoft neither reads nor
    /// writes it, so it only holds what code assigns directly.
    /// </summary>
    public string publicUserShowPriceN;
    /// <summary>
    /// These four keys have no DisplayName, unlike most properties below.
    /// </summary>
    [JsonProperty] public string globalInitCategories_Main1 { get; set; }
    [JsonProperty] public string globalInitCategories_Main2 { get; set; }
    [JsonProperty] public string globalset1 { get; set; }
    [JsonProperty] public string globalset2 { get; set; }
    [JsonProperty]
    [DisplayName("显示全部类别名")] public bool? showFullFamilyName { get; set; }


    /// <summary>
    /// This key and DebugShowSuppliers further down are separate settings with different labels.
    /// Setting one does not affect the other.
    /// </summary>
    [JsonProperty] [DisplayName("显示供应商筛选")] public bool? DebugShowSuppliersIII { get; set; }
    [JsonProperty] [DisplayName("自定义名称条TOP")] public int? GridtitleLabelTop { get; set; }
    [JsonProperty] [DisplayName("自定义图片TOP")] public int? GridimageViewTop { get; set; }
    [JsonProperty] [DisplayName("关闭ID框密码输入界面")] public bool? FJSON_ID_NosecureTextEntry { get; set; }
    [JsonProperty] [DisplayName("html单据排序－按名称2排序")] public bool? makeOrderHtmlOrderByName2 { get; set; }
    [JsonProperty] [DisplayName("公共账号显示sql")] public string PublicShowSqlStr { get; set; }
    [JsonProperty] [DisplayName("htmal订单按供应商分开")] public bool? FtpSplitSuppliers { get; set; }
    /// <summary>
    /// Three independent flags, general, index page and other pages. Nothing in this type relates
    /// their values to one another.
    /// </summary>
    [JsonProperty][DisplayName("启用箱")] public bool? UseQuantityPerUnit2nd { get; set; }
    [JsonProperty][DisplayName("首页启用箱")] public bool? UseQuantityPerUnit2ndIndex { get; set; }
    [JsonProperty][DisplayName("其他页启用箱")] public bool? UseQuantityPerUnit2ndOrder { get; set; }
    [JsonProperty][DisplayName("背景色")] public string OrderQtyBackgroundColor { get; set; }
    [JsonProperty][DisplayName("显示字母导航列")] public bool? ShowSectionIndexTitles { get; set; }
    [JsonProperty][DisplayName("使用发送框带备注页面")] public bool? UseSentOrderForm { get; set; }
    /// <summary>
    /// A plain nullable int. The type sets no lower or upper bound.
    /// </summary>
    [JsonProperty][DisplayName("自动折行设置")] public int? numberOfLines { get; set; }
    [JsonProperty][DisplayName("STOREAPPID")] public int? STOREAPPID { get; set; }
    [JsonProperty][DisplayName("禁用编辑客户")] public bool? DisableEditCustomer { get; set; }
    [JsonProperty][DisplayName("编辑商品详细信息")] public bool? EnableEditProduct { get; set; }
    /// <summary>
    /// Has no JsonProperty, so it never round-trips through JSON even though it sits among
    /// serialized settings.
    /// </summary>
    public int? NotShowGeneralCategory { get; set; }
    [JsonProperty][DisplayName("首页显示ICON")] public bool? IndexUseICON { get; set; }
    [JsonProperty][DisplayName("首页标题")] public string IndexTitle { get; set; }
    /// <summary>
    /// Shares its exact DisplayName with PublicFamily on the next line. Any form built from these
    /// labels shows two identical captions, so the property names are the only way to tell them
    /// apart.
    /// </summary>
    [JsonProperty][DisplayName("公共账户只显示公共类别ID>=0")] public int? FJSON_PublicFamilyID { get; set; }
    [JsonProperty][DisplayName("公共账户只显示公共类别ID>=0")] public int? PublicFamily { get; set; }
    [JsonProperty] [DisplayName("帐号登入APP  公共类别禁用／屏蔽")] public bool? HidePublicFamilyWhenLogined { get; set; }
    [JsonProperty][DisplayName("自定义ipad显示列数")] public int? PageNumColumnsIPAD { get; set; }
    [JsonProperty][DisplayName("自定义iphone显示列数")] public int? PageNumColumns { get; set; }
    [JsonProperty][DisplayName("强制使用嵌套类别. 设置版：首次加载强制使用嵌套类别，以后配置文件改变，这个设置也不会改变")] public bool? CategoriesWithPhoto { get; set; }
    /// <summary>
    /// Its label says 1 to 4 choose which price applies and 0 means not forced. The int itself is
    /// unrestricted, so 7 or -1 deserialize and serialize unchanged.
    /// </summary>
    [JsonProperty][DisplayName("已登录客户使用价格N      1，2，3，4，0=不强制")] public int? FJSON_LoginUserShowPriceN { get; set; }
    /// <summary>
    /// The label defines the codes: 0 default, 1 all on, 2 all off, 3 forced on iPad, 4 off on
    /// iPhone. The property accepts any int, so a value of 5 is stored as-is with no meaning given
    /// here.
    /// </summary>
    [JsonProperty][DisplayName("启用边框。默认ipad不启用 : 0＝默认 1＝全部启用 2=全部不启用 3=iPad强制启用 4=iPhone不启用")] public int? EnableUICollectionViewCellBorder { get; set; }
    [JsonProperty][DisplayName("启用测试模式")] public bool? isdebugnitCategoriesToIndex { get; set; }
    [JsonProperty][DisplayName("启用测试菜单")] public bool? isdebugnMenu { get; set; }
    [JsonProperty][DisplayName("强制三位小数")] public int? forcePriceNumeric { get; set; }
    [JsonProperty][DisplayName("强制量比折扣")] public bool? forceDtoForUnit { get; set; }
    [JsonProperty][DisplayName("新单改为保存")] public bool? orderBtnnew2save { get; set; }
    /// <summary>
    /// This setting and ScaleSizeSM on the next line are separate float? keys for iPad and other
    /// devices. Either can be null independently.
    /// </summary>
    [JsonProperty][DisplayName("图片框比例Ipad")] public float? ScaleSizeSMiPad { get; set; }
    [JsonProperty][DisplayName("图片框比例")] public float? ScaleSizeSM { get; set; }
    [JsonProperty][DisplayName("拖动放手停止才Reload")] public bool? ReloadWhenScrollViewDidEndDecelerating { get; set; }
    [JsonProperty][DisplayName("客户折扣")] public bool? FJSON_CustomerDto { get; set; }
    [JsonProperty][DisplayName("初始化类别到首页")] public bool? InitCategoriesToIndex { get; set; }
    [JsonProperty][DisplayName("显示热销:3")] public bool? ShowHotProducts { get; set; }
    [JsonProperty][DisplayName("显示特价:5")] public bool? ShowSpecialsProducts { get; set; }
    [JsonProperty][DisplayName("启动促销商品显示＝6")] public bool? ShowPromotionProducts { get; set; }
    [JsonProperty][DisplayName("启动断货商品显示＝7")] public bool? ShowOutofstockProducts { get; set; }
    [JsonProperty][DisplayName("启动新产品显示＝8")] public bool? ShowNewProducts { get; set; }
    /// <summary>
    /// Carries the same DisplayName as FJSON_cuscolor2, so the two appear with identical labels.
    /// </summary>
    [JsonProperty][DisplayName("商品嵌入颜色")] public string FJSON_Promotion { get; set; }
    [JsonProperty][DisplayName("公共显示库存")] public bool? FJSON_PublicShowStock { get; set; }
    [JsonProperty][DisplayName("VIP显示库存")] public bool? FJSON_vipshowStock { get; set; }
    [JsonProperty][DisplayName("显示库存")] public bool? FJSON_showStock { get; set; }
    [JsonProperty][DisplayName("显示库存(旧)")] public bool? showStock { get; set; }
    [JsonProperty][DisplayName("默认用户")] public string defaultUserName { get; set; }
    [JsonProperty][DisplayName("公共用户")] public string publicUserName { get; set; }
    [JsonProperty][DisplayName("强制升级[版本号]")] public string FJSON_forceupdate { get; set; }
    [JsonProperty][DisplayName("强制升级[测试版]")] public string FJSON_forceupdatetest { get; set; }
    [JsonProperty][DisplayName("同步信息文字淡色")] public string FJSON_LabelSynctextColorlight { get; set; }
    [JsonProperty][DisplayName("客服电话")] public string FJSON_KFtel { get; set; }
    [JsonProperty][DisplayName("客服微信")] public string FJSON_KFwechat { get; set; }
    [JsonProperty][DisplayName("强制通知")] public bool? FJSON_ForceNotify { get; set; }
    [JsonProperty][DisplayName("详单排序")] public string FJSON_OrderBy_OrdersDetalles { get; set; }
    [JsonProperty][DisplayName("强制登录")] public bool? FJSON_ForceLogin { get; set; }
    [JsonProperty][DisplayName("登录信息")] public string FJSON_LoginInfo { get; set; }
    [JsonProperty][DisplayName("登录背景图xxx")] public string FJSON_ForceLoginBGxxx { get; set; }
    [JsonProperty][DisplayName("登录背景图")] public string FJSON_ForceLoginBG { get; set; }
    [JsonProperty][DisplayName("登录URL")] public string FJSON_LoginURL { get; set; }
    [JsonProperty][DisplayName("cusxy")] public string FJSON_cusxy { get; set; }
    [JsonProperty][DisplayName("限制下单数量")] public bool? FJSON_EnableOrderQtyLimit { get; set; }
    [JsonProperty][DisplayName("使用在线订单")] public bool? FJSON_OnlineOrder { get; set; }
    [JsonProperty][DisplayName("显示箱")] public bool? FJSON_OrderStockisUnit2 { get; set; }
    [JsonProperty][DisplayName("默认用户隐藏用户选项卡")] public bool? defaultUserHideCustomerTab { get; set; }
    [JsonProperty][DisplayName("公共用户隐藏用户选项卡")] public bool? publicUserHideCustomerTab { get; set; }
    /// <summary>
    /// TextWrap and ShowTips make the generated column wrap this possibly long ordering text and
    /// show the full value as a tooltip.
    /// </summary>
    [BootstrapBlazor.Components.AutoGenerateColumn(TextWrap = true, ShowTips = true)]
    [JsonProperty][DisplayName("主界面排序")] public string globalInitCategories_MainOrderBy { get; set; }
    [JsonProperty][DisplayName("显示用户名输入框")] public bool? ShowEmpIDFiled { get; set; }
    [JsonProperty][DisplayName("显示登录PW按钮")] public bool? ShowPWFiled { get; set; }
    [JsonProperty][DisplayName("禁用单件")] public bool? DisableUnit { get; set; }
    [JsonProperty][DisplayName("禁用数量框直接输入数字")] public bool? disableQtyTextInput { get; set; }
    [JsonProperty][DisplayName("调试显示供应商")] public bool? DebugShowSuppliers { get; set; }
    [JsonProperty][DisplayName("客户启用地图按钮")] public bool? FJSON_Customer_BtnMap { get; set; }
    [JsonProperty][DisplayName("客户编辑启用地图按钮")] public bool? FJSON_CustomerEdit_BtnMap { get; set; }
    [JsonProperty][DisplayName("禁用搜索框自动搜索")] public bool? SerchBarAutoAction { get; set; }

    /// <summary>
    /// The DisplayName here marks this as the document mode. The value's type is the nullable 模式
    /// from DORVOLIO.Enums, so null again means unset.
    /// </summary>
    [JsonProperty] [DisplayName("单据模式")] public 模式? htmlformat { get; set; }

    [JsonProperty][DisplayName("登录背景隐藏延时")] public int? FJSON_ShowLoadingBGTimeOut { get; set; }
    [JsonProperty][DisplayName("嵌套类别图片高度Ipad")] public int? CategoriesWithPhotoCellHeightiPad { get; set; }
    [JsonProperty][DisplayName("嵌套类别文字大小Ipad")] public int? CategoriesFontSizeiPad { get; set; }
    [JsonProperty][DisplayName("嵌套类别图片高度")] public int? CategoriesWithPhotoCellHeight { get; set; }
    [JsonProperty][DisplayName("嵌套类别文字大小")] public int? CategoriesFontSize { get; set; }
    [JsonProperty][DisplayName("嵌套类别无图片")] public bool? CategoriesNoPhoto { get; set; }
    [JsonProperty][DisplayName("显示菜单按钮")] public bool? FJSON_ShowMenuButton { get; set; }
    [JsonProperty][DisplayName("显示供应商")] public bool? ShowSuppliers { get; set; }
    [JsonProperty][DisplayName("首页模式")] public int? FJSON_IndexType { get; set; }
    [JsonProperty][DisplayName("自定义颜色")] public string FJSON_cuscolor { get; set; }
    [JsonProperty][DisplayName("总配色")] public string FJSON_cuscolor1 { get; set; }
    /// <summary>
    /// Same label as FJSON_Promotion above; only the property name distinguishes the two keys.
    /// </summary>
    [JsonProperty][DisplayName("商品嵌入颜色")] public string FJSON_cuscolor2 { get; set; }
    [JsonProperty][DisplayName("价格0的商品不显示价格标签")] public bool? FJSON_NoShowPriceLabelWhenPrice0 { get; set; }
    [JsonProperty][DisplayName("登录账号包含xx名字显示价格标签")] public string FJSON_ShowPriceLabelWhenNameInc { get; set; }
    [JsonProperty][DisplayName("踢后退出")] public bool? kick_exit { get; set; }
    [JsonProperty][DisplayName("调试显示更少菜单")] public bool? debugLessOptions { get; set; }
    [JsonProperty][DisplayName("关于页面显示模式II")] public bool? FJSON_AboutType2 { get; set; }
    [JsonProperty][DisplayName("关于页面单一设计模式")] public bool? FJSON_aboutOnlyPhoneVer { get; set; }
    [JsonProperty][DisplayName("首页单一设计模式")] public bool? FJSON_indexOnlyPhoneVer { get; set; }
    [JsonProperty][DisplayName("下载资料超时")] public int? FJSON_downloadtimeout { get; set; }
    [JsonProperty][DisplayName("显示箱包单位切换器")] public bool? FJSON_SwitchPackingUnit { get; set; }
    [JsonProperty][DisplayName("客户提建议链接")] public string FJSON_suggestionURL { get; set; }
    [JsonProperty][DisplayName("商品比例高度自适应")] public bool? FJSON_productImage1FitHeight { get; set; }
    [JsonProperty][DisplayName("productDetallisView16")] public bool? FJSON_productDetallisView16 { get; set; }
    [JsonProperty][DisplayName("URL_ddns")] public string FJSON_URL_ddns { get; set; }
    [JsonProperty][DisplayName("URL_config")] public string FJSON_URL_config { get; set; }
    [JsonProperty][DisplayName("URL_configOldMd5")] public string FJSON_URL_configOldMd5 { get; set; }
    [JsonProperty][DisplayName("URL_configOld")] public string FJSON_URL_configOld { get; set; }
    [JsonProperty][DisplayName("URL_APNS")] public string FJSON_URL_APNS { get; set; }
    [JsonProperty][DisplayName("自定义SpecialFun")] public string FJSON_cusSpecialFun { get; set; }
    [JsonProperty][DisplayName("自定义货币符号")] public string FJSON_CurrencyName { get; set; }
    [JsonProperty][DisplayName("不可重发单据。不可解锁已发送单据")] public bool? FJSON_DisableResentOrder { get; set; }
    [JsonProperty][DisplayName("首页自定义风格  0 无边框 1 有边框")] public bool? FJSON_indexStyle { get; set; }
    [JsonProperty][DisplayName("HomeBGC")] public string FJSON_HomeBGC { get; set; }
    [JsonProperty][DisplayName("TopicBGC")] public string FJSON_TopicBGC { get; set; }
    [JsonProperty][DisplayName("AboutBGC")] public string FJSON_AboutBGC { get; set; }
    [JsonProperty][DisplayName("CateUpView")] public bool? FJSON_CateUpView { get; set; }
    [JsonProperty][DisplayName("Printer")] public string FJSON_Printer { get; set; }
    [JsonProperty][DisplayName("NameWrap")] public string FJSON_NameWrap { get; set; }
    [JsonProperty][DisplayName("关闭collectionView功能")] public bool? FJSON_indexVer2017 { get; set; }
    [JsonProperty][DisplayName("disableAutoSync")] public bool? FJSON_disableAutoSync { get; set; }
    [JsonProperty][DisplayName("enableBlankView")] public bool? FJSON_enableBlankView { get; set; }
    /// <summary>
    /// Column counts for categories on iPad and other devices, stored separately from
    /// PageNumColumnsIPAD and PageNumColumns, which count page columns.
    /// </summary>
    [JsonProperty][DisplayName("CategoriesNumColumnsIPAD")] public int? CategoriesNumColumnsIPAD { get; set; }
    [JsonProperty][DisplayName("CategoriesNumColumns")] public int? CategoriesNumColumns { get; set; }
    [JsonProperty][DisplayName("FJSON_RegURL")] public string FJSON_RegURL { get; set; }
    [JsonProperty][DisplayName("FJSON_CategoriesItemNoPhoto")] public bool? FJSON_CategoriesItemNoPhoto { get; set; }
    /// <summary>
    /// Initialized to 0, so a fresh or deserialized object whose JSON omits this key reads 0, not
    /// null. With Newtonsoft's default settings, an explicit null in the JSON still overwrites it
    /// with null.
    /// </summary>
    [JsonProperty][DisplayName("商品显示模式")] public int? EnableProductViewFormat2 { get; set; } = 0;
    /// <summary>
    /// Same pattern as the line above: a missing key reads 0, while serializing a new object writes
    /// 0 instead of null.
    /// </summary>
    [JsonProperty][DisplayName("首页拖动圆点类型")] public int? FJSON_pageDotType { get; set; } = 0;
    [JsonProperty][DisplayName("定义上下cell的最小间距")] public int? FJSON_CategoriesLineSpacing { get; set; }
    [JsonProperty][DisplayName("定义左右cell的最小间距")] public int? FJSON_CategoriesInteritemSpacing { get; set; }
    [JsonProperty][DisplayName("类别左边图片启用")] public bool? FJSON_CategoriesTopLeftIcon { get; set; }
    [JsonProperty][DisplayName("大类别跨越")] public bool? FJSON_CategoriesTopJump { get; set; }
    /// <summary>
    /// Defaults to 3 when the key is absent. For example, JSON {} yields 3 and
    /// {"FJSON_CategoriesSplitRate":5} yields 5. Serializing a new instance writes 3, so a round
    /// trip through JSON fills this key in.
    /// </summary>
    [JsonProperty][DisplayName("自定义界面分割比例")] public int? FJSON_CategoriesSplitRate { get; set; } = 3;



}
