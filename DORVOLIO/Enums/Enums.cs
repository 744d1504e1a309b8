namespace DORVOLIO.Enums
{
    public enum 设置分组
    {
        其他,
        小票,
        窗口,
        销售单,
        打印布局,
        外部设备,
        企业版,
        后台菜单,
        客户信息,
        API,
        App,
        进货单,
        调试,
        销售设置,
        定价,
        基本信息,
        默认,
        动作提醒,
        接口设置,
        常规,
        进销存,
        邮箱,
        系统设置,
        VeriFactu,
        本地化,
        应用,
        私钥,
        终端参数,
        移动端设置,
        商品,
        A4设置,
        通用,
        登录,
        基础,
        打印,
        单证,
    }

    // Winform is the value 0, the platform of a 特性 that names none: GetPropertiesPOS(平台.Winform) filters on no platform, so the settings lists (ReportService.2) hold every setting.
    public enum 平台
    {
        Winform,
        Windows桌面,
        正正,
        企业版,
        bt5,
        小票,
        Windows,
        EPOS,
        APP,
        后台程序,
        微小程序,
        默认平台,
        无,
        通用,
        Mini,
        Sage,
        Master,
    }

    /// <summary>
    /// Kind of a Sys_log entry, stored as its number. 全部 and 无 are the zero value, which the log
    /// queries read as "no type filter"; 21 and 22 have no name (the VIP sync logs them as numbers).
    /// </summary>
    public enum SysLog类型
    {
        全部 = 0,
        无 = 0,
        年回馈代金券 = 1,
        销售 = 2,
        用户事件_操作 = 3,
        接口log = 4,
        EDIT = 5,
        导出 = 6,
        警告 = 7,
        导出VeriFactu = 8,
        账单改动 = 9,
        FreSQL错误 = 10,
        Peru电子发票 = 11,
        Execute = 12,
        会员代金券 = 13,
        导出PanamaEInvoice = 14,
        导出等操作 = 15,
        Ecuador = 16,
        导出Excel = 17,
        _101_信 = 18,
        票务 = 19,
        修改 = 20,
        修改资料 = 23,
        错误 = 24,
        _100_信 = 25,
        数据导入 = 26,
        业务员佣金结算 = 27,
    }

    // Orders.TaxType: 2 = tax included (Report.cs 修改税计算为含税 sets 2, the e-invoice exports read null as 2, ReportService.34.2 puts 内销发票/国内销售发票 where ReportService.45 has 含税/含税附加税), 0/3/4 tax-free (ReportService.38 tests 0, 3, 4 where the other exports test a 3-name tax-free set; OrdersOld.FinOrders takes no tax out for 4), the others distinct.
    public enum 计税方式_销售经营历程
    {
        出口 = 4,
        卖家出口免税 = 4,
        免税 = 0,
        国内销售发票 = 5,
        出口免税 = 4,
        含税附加税 = 5,
        海岛 = 6,
        上海市海岛离岛免税 = 7,
        海岛免税 = 8,
        价外含税 = 9,
        价内含税 = 2,
        附加0 = 10,
        Impuestos = 11,
        现金代换法 = 12,
        零税 = 0,
        内销免税 = 3,
        出口免征 = 4,
        内销税单用 = 3,
        免税出口 = 4,
        内销普票 = 13,
        内销发票 = 2,
        征收增值税订单 = 14,
        未税 = 0,
        Iva0 = 3,
        未税或者Iva0 = 4,
        客户要票 = 15,
        客户要票_旧订单也放在这里 = 16,
        客户要票_可简化 = 17,
        欧盟内免税 = 3,
        附加税 = 18,
        附加税免税 = 19,
        含税 = 2,
        含税其他 = 20,
        B2C = 0,
        B2G = 3,
        不计税 = 0,
        无税银行 = 3,
        无税消费者 = 4,
    }

    public enum 箱包格式
    {
        箱x瓶,
        箱x瓶非0,
        箱,
        瓶,
        空值,
        盒x支,
        盒x支非0,
        盒,
        支,
        包数与包规,
        仅包规展示,
        只包数展示,
        按二级单位名称,
        只二级单位名称,
        按一级单位名称,
        仅按一级单位包规,
        只包数展示2nd,
        只一级单位名称,
    }

    public enum 日报表类型
    {
        按照Orders列出,
        用于重打销售报告,
        开票日期,
        将Remark内容作为栏目列出来,
        将FacturaID内容作为栏目列出来,
        历史数据,
        销售单备注II报表导出,
        结账时间,
        将FacturaID2内容作为栏目列出来,
        将FacturaID3内容作为栏目列出来,
        将FacturaID和FacturaID3混合使用,
        带有FreepostRemark内容的栏目,
        惊喜屋报表,
        汇总单据,
        没有发票单据,
    }

    public enum 销售单类型
    {
        发票,
        调货单,
        标准销售单,
        销售提货单,
        Factura_发票,
        销售,
        简化发票,
        TicketBai,
        VeriFactu,
        Albaran_出货单,
        预收,
    }

    // Customers.TaxType, numbered as Orders.TaxType: 含税 = 2 (ReportService.12 客户计税方式全设置为含税 as Report.cs 修改税计算为含税), 有增值税 = 0 (the Salvador export copies test 有增值税 and 0 alike), 零税 = 0 as 计税方式_销售经营历程.零税, the others distinct.
    public enum 计税方式
    {
        含税 = 2,
        Exempt2 = 5,
        管理员 = 6,
        不含税 = 7,
        执行代码2 = 8,
        执行代码5 = 9,
        执行代码1 = 10,
        有增值税 = 0,
        完整 = 11,
        账前调整定价 = 12,
        零售价含税法 = 13,
        零税 = 0,
        明码标价 = 14,
    }

    public enum enum客户类型2
    {
        个人,
        Contribuyente,
        Natural,
        Extend,
        Juridico,
        Gubernamental,
        Extranjero,
        Especial,
        小客户,
        大客户,
        VIP客户,
        临时客户,
        电商客户,
        最终客户,
        三方物流公司,
        企业,
        海关,
        零售客户,
    }

    public enum 客户类型
    {
        boleta_normal,
        客户类别_普通散户,
        DNI,
        VentaAlConsumidorFinal,
        Pasaporte,
        RUC,
        放弃或者未注明,
        最终消费者,
        NUMERO_DNI_DNI,
        影响税额,
        收费,
        销售,
        客户类别_正式客户,
        CéduladeIdentidad,
        其他,
        Cedula,
    }

    // A new CouponList row is 启用 (CouponListLite's default) and 生成优惠券's per-member limits count 正常 rows: one status, one value.
    public enum 优惠券状态
    {
        正常,
        特权卡100,
        月回馈代金券,
        年回馈代金券,
        已使用,
        可用券__5e,
        可用券__10e,
        可用券__25e,
        已领取,
        未找到,
        启用 = 正常,
    }

    public enum enumVipType
    {
        WX爱客仕Invo,
        puntoWx,
        POS积分,
        Punto积分,
        购头HTTP,
        新快递HTTPS,
        punto,
        aplus,
        original,
    }

    public enum OrderStatus
    {
        已结账,
        Paid,
        In_service,
        Paying,
        Erased,
        注销,
    }

    public enum InvoiceType
    {
        发票B2C,
        nota_venta,
        F级,
        B级,
        InvoiceType_退货票,
        InvoiceType_发票,
        InvoiceType_小票,
        单据类型_发票,
    }

    public enum SectionType
    {
        轮播广告,
        分类推荐,
        整条广告,
        秒杀,
        火熱,
        猜你喜歡,
        折扣专区,
        Checkout,
    }

    public enum 商品状态
    {
        在售,
        熱銷,
        上架,
    }

    public enum FunctionType
    {
        产品内容,
        分类内容,
    }

    public enum APP首页生成
    {
        新品,
        新品_随机,
        热销,
        特定商品,
        特定商品II,
        特定商品编号,
    }

    public enum Enum客户类型
    {
        零售普通散户,
        客户,
        民营企业,
    }

    public enum VIP卡状态
    {
        正常,
    }

    public enum APP类别页面模式
    {
        商品自动以3_4列方阵摆放,
        左右,
    }

    public enum APP下单页面模式
    {
        仅显示菜单,
    }

    public enum APP订单表头格式
    {
        显示地址和电话,
    }

    public enum EnumsTokenType
    {
        FormRecognizerKEY,
        ComputerVisionKEY,
    }

    public enum ModificatorType
    {
        整单退单,
        退货退款,
        ModificatorType_已创建发票要取消另创建一张,
        ModificatorType_商品退货,
    }

    public enum 性别
    {
    }

    public enum 警报类型
    {
        全部警报,
        发票错误,
        不存在,
    }

    public enum ConnectionFactory
    {
        自动,
    }

    public enum APP订单格式
    {
        外卖订单,
    }

    public enum 警报级别
    {
        全部,
        提示,
        高,
    }

    public enum 进货或销售
    {
        销售,
        销售并自动生产,
        进货,
        进货并自动生产,
    }

    public enum 商品多语言分隔方式
    {
        无,
    }

    public enum 附加单据类型
    {
        运输单,
    }

    public enum 查找匹配方式
    {
        包含,
        相等,
        字首匹配,
        字尾匹配,
        匹配开头,
        匹配结尾,
    }

    public enum 客户端版本
    {
        APP,
    }

    public enum EnumPlayControlAction
    {
    }

    public enum 会员日活动方式
    {
        买主卡赠特权卡,
    }

    public enum 报表分组
    {
        按日分组,
    }

    public enum 状态
    {
        生效中,
        草稿,
    }

    public enum 打印队列格式
    {
        无,
    }

    public enum 分离式月报表类型
    {
        明细单据,
    }

    public enum StockState
    {
    }

    public enum APP付款方式
    {
    }

    public enum 销售单状态_销售窗体
    {
        已结账,
    }

    public enum 模式
    {
    }

    public enum 菜单类型
    {
        Form,
    }

    public enum TicketBaiFilterType
    {
        EnviadoCorrectamente,
    }

    public enum TaxType
    {
        None,
    }

    public enum 控件
    {
        GroupBox,
        文本框,
        选择框,
        数字编辑器,
        货币编辑器,
        文本框只读,
        密码框,
    }

    public enum VoiceName
    {
        cn_xiaoxiao,
        en_AnaNeural,
        es_xiaoni,
        zh_CN_XiaoxiaoNeural,
    }
}
