using System.ComponentModel;

namespace DORVOLIO.Helpers;

public enum PlanName
{
    [Description("无")]
    None,

    [Description("代金券")]
    Coupon = 1,
    [Description("会员卡升级")]
    MemberLevel,
    [Description("商品同步")]
    Products,
    [Description("Sage同步")]
    Sage,
    [Description("Sage订单状态同步")]
    SageOrders,
    [Description("邮件")]
    Mail,
    [Description("健康检查")]
    HealthCheck,
    [Description("统计每日销量")]
    DailySales,
    [Description("App首页-随机新品")]
    AppIndexRandomProducts,

    [Description("App首页-名称和价格")]
    AppIndexPrices,
    [Description("检查图片条码")]
    ProductAnalysis,



    [Description("App首页-新品7天")]
    AppIndexNewProducts7,


    [Description("App首页-新品15天")]
    AppIndexNewProducts15,
    [Description("App首页-折扣商品")]
    AppIndexProductsDiscount,
    [Description("App首页-特定名称商品")]
    AppIndexProductsSpecific,
    [Description("App首页-特定名称商品II")]
    AppIndexProductsSpecificII,
    [Description("App首页-特定商品编号")]
    AppIndexProductsCode,

    [Description("Sage客户同步")]
    SageCustomers,
    [Description("注册到期")]
    RegExpiry,
    [Description("WMS注册到期")]
    RegExpiryWMS,
    [Description("电子发票注册到期")]
    RegExpiryEInvoice,
    [Description("RES注册到期")]
    RegExpiryRES,

    [Description("授权码注册到期")]
    RegExpiryUsersFeatures,
    [Description("年末会员积分兑券")]
    MemberCouponsEndOfYear,



    [Description("会员卡成长值清空")]
    MemberGrowthReset,
    [Description("SMS")]
    SMS,
}
