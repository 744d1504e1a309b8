/*
 * Holds sales, receipt, voucher and A4 printing settings as properties of the partial AppSetting
 * class, which implements INotifyPropertyChanged, labelled with DisplayName and grouped by 特性
 * attributes. Each property reads a backing field and has a setter with the same steps: return
 * when the incoming value equals the stored one, read the old value through the getter, store the
 * new value, read it back, then pass the name, old and new values to OnPropertyChanged. No setter
 * checks ranges, formats or paths, so any value of the declared type is stored and reported.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DORVOLIO.Enums;

namespace DORVOLIO.Helpers;

public partial class AppSetting : INotifyPropertyChanged
{
    /// <summary>
    /// The 特性 attribute here uses 平台.默认平台 and 设置分组.默认, the same pair GuestID, PickupListOrderBy and
    /// UseLiteCategoriesBar carry, while the receipt settings further down use 平台.小票.
    /// </summary>
    [DisplayName("销售用户资料锁定")]
    [特性(平台= 平台.默认平台,分组 = 设置分组.默认)]
    public bool LockVIPDatas
    {
        get => _lockVIPDatas;
        set
        {
            // Guard that keeps repeated assignments silent: with the field false, setting true
            // stores it and calls OnPropertyChanged("LockVIPDatas", false, true), while setting
            // true again returns here with no call at all.
            if (_lockVIPDatas == value)return;
            // The old value must be read before the field is overwritten; moving this line below
            // the assignment would make oldValue and newValue equal. Assigning the bool to object
            // boxes it, so the snapshot keeps the prior value.
            object oldValue = LockVIPDatas;
            _lockVIPDatas = value;
            // Read back through the getter rather than from value, so the notification carries
            // what the property now returns.
            object newValue = LockVIPDatas;
            // nameof yields the literal "LockVIPDatas" at compile time, so renaming the property
            // also renames the string that listeners receive.
            OnPropertyChanged(nameof(LockVIPDatas), oldValue, newValue);
        }
    }
    /// <summary>
    /// String-valued setting under the same default grouping; the setter stores whatever text it is
    /// given, including null.
    /// </summary>
    [DisplayName("指定游客账号ID")]
    [特性(平台= 平台.默认平台,分组 = 设置分组.默认)]
    public string GuestID
    {
        get => _guestID;
        set
        {
            // String == compares contents ordinally, not references: if the field holds null,
            // assigning "" is a change and notifies, assigning "" again returns early, and "abc"
            // versus "ABC" counts as a change.
            if (_guestID == value)return;
            object oldValue = GuestID;
            _guestID = value;
            object newValue = GuestID;
            OnPropertyChanged(nameof(GuestID), oldValue, newValue);
        }
    }
    /// <summary>
    /// Carries only DisplayName and no 特性 attribute, so anything that reads that attribute finds
    /// none on this property, unlike its neighbours.
    /// </summary>
    [DisplayName("默认注册email后缀")]
    public string Email
    {
        get => _email;
        set
        {
            if (_email == value)return;
            object oldValue = Email;
            _email = value;
            object newValue = Email;
            OnPropertyChanged(nameof(Email), oldValue, newValue);
        }
    }
    /// <summary>
    /// Like Email, labelled with DisplayName only and no 特性 attribute.
    /// </summary>
    [DisplayName("默认Code")]
    public string Code
    {
        get => _code;
        set
        {
            if (_code == value)return;
            object oldValue = Code;
            _code = value;
            object newValue = Code;
            OnPropertyChanged(nameof(Code), oldValue, newValue);
        }
    }
    /// <summary>
    /// The label names PostalCode,OrderID as the expected content; the setter does not parse or
    /// check the field names, so a typo is stored and notified just like a valid list.
    /// </summary>
    [DisplayName("配货单列表排序: PostalCode,OrderID")]
    [特性(平台= 平台.默认平台,分组 = 设置分组.默认)]
    public string PickupListOrderBy
    {
        get => _pickupListOrderBy;
        set
        {
            // Because the comparison is exact, "PostalCode,OrderID" and "PostalCode, OrderID" are
            // different values and switching between them raises a notification.
            if (_pickupListOrderBy == value)return;
            object oldValue = PickupListOrderBy;
            _pickupListOrderBy = value;
            object newValue = PickupListOrderBy;
            OnPropertyChanged(nameof(PickupListOrderBy), oldValue, newValue);
        }
    }
    /// <summary>
    /// Free-text sort list whose label mentions a bracketed column form; it has no 特性 attribute and
    /// is stored verbatim, with no check on the names or brackets.
    /// </summary>
    [DisplayName("配货单据排序: UserCode,BarCode,ProductName2,Location,a__ProductsDtoName2s.[ProductName2]")]
    public string PickupOrderBy
    {
        get => _pickupOrderBy;
        set
        {
            if (_pickupOrderBy == value)return;
            object oldValue = PickupOrderBy;
            _pickupOrderBy = value;
            object newValue = PickupOrderBy;
            OnPropertyChanged(nameof(PickupOrderBy), oldValue, newValue);
        }
    }
    /// <summary>
    /// Default-group bool stored and notified with the same guard as LockVIPDatas.
    /// </summary>
    [DisplayName("使用紧凑型左类别条")]
    [特性(平台= 平台.默认平台,分组 = 设置分组.默认)]
    public bool UseLiteCategoriesBar
    {
        get => _useLiteCategoriesBar;
        set
        {
            if (_useLiteCategoriesBar == value)return;
            object oldValue = UseLiteCategoriesBar;
            _useLiteCategoriesBar = value;
            object newValue = UseLiteCategoriesBar;
            OnPropertyChanged(nameof(UseLiteCategoriesBar), oldValue, newValue);
        }
    }
    /// <summary>
    /// First of the properties tagged 平台.小票, 分组 设置分组.小票 and 子分组 "小票"; the flags from here to
    /// TicketPriceSymbol share that sub-group string.
    /// </summary>
    [DisplayName("小票:打印Json格式收货地址")]
    [特性(平台= 平台.小票, 分组 = 设置分组.小票, 子分组 = "小票")]
    public bool TicketWithJsonRemark
    {
        get => _ticketWithJsonRemark;
        set
        {
            if (_ticketWithJsonRemark == value)return;
            object oldValue = TicketWithJsonRemark;
            _ticketWithJsonRemark = value;
            object newValue = TicketWithJsonRemark;
            OnPropertyChanged(nameof(TicketWithJsonRemark), oldValue, newValue);
        }
    }
    /// <summary>
    /// Independent flag; setting it does not change TicketWithJsonRemark or any other address flag.
    /// </summary>
    [DisplayName("小票:打印客户资料地址II")]
    [特性(平台= 平台.小票, 分组 = 设置分组.小票, 子分组 = "小票")]
    public bool TicketClientDataII
    {
        get => _ticketClientDataII;
        set
        {
            if (_ticketClientDataII == value)return;
            object oldValue = TicketClientDataII;
            _ticketClientDataII = value;
            object newValue = TicketClientDataII;
            OnPropertyChanged(nameof(TicketClientDataII), oldValue, newValue);
        }
    }
    /// <summary>
    /// TicketWithRemark and TicketWithRemarkLite are separate fields with no link in their setters,
    /// so both can be true at once.
    /// </summary>
    [DisplayName("小票:打印备注")]
    [特性(平台= 平台.小票, 分组 = 设置分组.小票, 子分组 = "小票")]
    public bool TicketWithRemark
    {
        get => _ticketWithRemark;
        set
        {
            if (_ticketWithRemark == value)return;
            object oldValue = TicketWithRemark;
            _ticketWithRemark = value;
            object newValue = TicketWithRemark;
            OnPropertyChanged(nameof(TicketWithRemark), oldValue, newValue);
        }
    }
    /// <summary>
    /// Setting this flag neither clears nor reads TicketWithRemark.
    /// </summary>
    [DisplayName("小票:打印部分备注")]
    [特性(平台= 平台.小票, 分组 = 设置分组.小票, 子分组 = "小票")]
    public bool TicketWithRemarkLite
    {
        get => _ticketWithRemarkLite;
        set
        {
            if (_ticketWithRemarkLite == value)return;
            object oldValue = TicketWithRemarkLite;
            _ticketWithRemarkLite = value;
            object newValue = TicketWithRemarkLite;
            OnPropertyChanged(nameof(TicketWithRemarkLite), oldValue, newValue);
        }
    }
    /// <summary>
    /// Plain bool under the receipt sub-group; the setter has no side effect besides storing and
    /// notifying.
    /// </summary>
    [DisplayName("新小票打印模块")]
    [特性(平台= 平台.小票, 分组 = 设置分组.小票, 子分组 = "小票")]
    public bool NewPrintModel
    {
        get => _newPrintModel;
        set
        {
            if (_newPrintModel == value)return;
            object oldValue = NewPrintModel;
            _newPrintModel = value;
            object newValue = NewPrintModel;
            OnPropertyChanged(nameof(NewPrintModel), oldValue, newValue);
        }
    }
    
    /// <summary>
    /// The label describes a count of spaces, but the setter accepts any int: 0 or negative values
    /// are stored and reported unchanged.
    /// </summary>
    [DisplayName("小票合计右边空格数")]
    [特性(平台= 平台.小票, 分组 = 设置分组.小票, 子分组 = "小票")]
    public int ReceiptsTotalTextRightSpaces
    {
        get => _receiptsTotalTextRightSpaces;
        set
        {
            // Int equality is by value, so re-entering the same number raises nothing.
            if (_receiptsTotalTextRightSpaces == value)return;
            object oldValue = ReceiptsTotalTextRightSpaces;
            _receiptsTotalTextRightSpaces = value;
            object newValue = ReceiptsTotalTextRightSpaces;
            OnPropertyChanged(nameof(ReceiptsTotalTextRightSpaces), oldValue, newValue);
        }
    }
    /// <summary>
    /// The label lists 0 to 3 as meaningful codes; the setter stores any int, so 4 or -1 is kept
    /// and passed to OnPropertyChanged like a listed code.
    /// </summary>
    [DisplayName("使用小票定制配置(0 不启用,1 洪都拉斯,2 巴拿马,3 萨尔瓦多)")]
    [特性(平台= 平台.小票, 分组 = 设置分组.小票, 子分组 = "小票")]
    public int UseTicketFormat
    {
        get => _useTicketFormat;
        set
        {
            if (_useTicketFormat == value)return;
            object oldValue = UseTicketFormat;
            _useTicketFormat = value;
            object newValue = UseTicketFormat;
            OnPropertyChanged(nameof(UseTicketFormat), oldValue, newValue);
        }
    }
    /// <summary>
    /// Per the label, switches quantities and their total to packs; here it is only a stored flag
    /// with change notification.
    /// </summary>
    [DisplayName("小票:数量改为显示包数,合计数量也改为包数")]
    [特性(平台= 平台.小票, 分组 = 设置分组.小票, 子分组 = "小票")]
    public bool TicketWithQuantityII
    {
        get => _ticketWithQuantityII;
        set
        {
            if (_ticketWithQuantityII == value)return;
            object oldValue = TicketWithQuantityII;
            _ticketWithQuantityII = value;
            object newValue = TicketWithQuantityII;
            OnPropertyChanged(nameof(TicketWithQuantityII), oldValue, newValue);
        }
    }
    /// <summary>
    /// Receipt flag kept apart from the other receipt flags; no setter here reads another property.
    /// </summary>
    [DisplayName("小票:打印销售员名称")]
    [特性(平台= 平台.小票, 分组 = 设置分组.小票, 子分组 = "小票")]
    public bool TicketWithEmployeeName
    {
        get => _ticketWithEmployeeName;
        set
        {
            if (_ticketWithEmployeeName == value)return;
            object oldValue = TicketWithEmployeeName;
            _ticketWithEmployeeName = value;
            object newValue = TicketWithEmployeeName;
            OnPropertyChanged(nameof(TicketWithEmployeeName), oldValue, newValue);
        }
    }
    /// <summary>
    /// The label allows a bare file name or a full path; the "C:\\logo.jpg" text holds an escaped
    /// backslash, so the displayed label reads C:\logo.jpg. The setter does not check that the file
    /// exists.
    /// </summary>
    [DisplayName("小票顶部图片(路径+文件名, 有效格式: logo.jpg | C:\\logo.jpg)")]
    [特性(平台= 平台.小票, 分组 = 设置分组.小票, 子分组 = "小票")]
    public string TicketLogoFile
    {
        get => _ticketLogoFile;
        set
        {
            if (_ticketLogoFile == value)return;
            object oldValue = TicketLogoFile;
            _ticketLogoFile = value;
            object newValue = TicketLogoFile;
            OnPropertyChanged(nameof(TicketLogoFile), oldValue, newValue);
        }
    }
    /// <summary>
    /// Same contract as TicketLogoFile: any string, null included, is stored and reported.
    /// </summary>
    [DisplayName("小票底部图片(路径+文件名, 有效格式: logo.jpg | C:\\logo.jpg))")]
    [特性(平台= 平台.小票, 分组 = 设置分组.小票, 子分组 = "小票")]
    public string TicketLogoFootFile
    {
        get => _ticketLogoFootFile;
        set
        {
            if (_ticketLogoFootFile == value)return;
            object oldValue = TicketLogoFootFile;
            _ticketLogoFootFile = value;
            object newValue = TicketLogoFootFile;
            OnPropertyChanged(nameof(TicketLogoFootFile), oldValue, newValue);
        }
    }
    /// <summary>
    /// Bool under the receipt sub-group, stored and notified like the other receipt flags.
    /// </summary>
    [DisplayName("小票打印不同税率的商品个数")]
    [特性(平台= 平台.小票, 分组 = 设置分组.小票, 子分组 = "小票")]
    public bool ReceiptsPrintQtyOfDiffTaxs
    {
        get => _receiptsPrintQtyOfDiffTaxs;
        set
        {
            if (_receiptsPrintQtyOfDiffTaxs == value)return;
            object oldValue = ReceiptsPrintQtyOfDiffTaxs;
            _receiptsPrintQtyOfDiffTaxs = value;
            object newValue = ReceiptsPrintQtyOfDiffTaxs;
            OnPropertyChanged(nameof(ReceiptsPrintQtyOfDiffTaxs), oldValue, newValue);
        }
    }
    /// <summary>
    /// The symbol is stored as given; null and "" are distinct values here, so moving between them
    /// notifies.
    /// </summary>
    [DisplayName("小票价格前置符号")]
    [特性(平台= 平台.小票, 分组 = 设置分组.小票, 子分组 = "小票")]
    public string TicketPriceSymbol
    {
        get => _ticketPriceSymbol;
        set
        {
            if (_ticketPriceSymbol == value)return;
            object oldValue = TicketPriceSymbol;
            _ticketPriceSymbol = value;
            object newValue = TicketPriceSymbol;
            OnPropertyChanged(nameof(TicketPriceSymbol), oldValue, newValue);
        }
    }
    /// <summary>
    /// Opens the 子分组 "代金券" group of five voucher settings, still under 平台.小票 and 设置分组.小票.
    /// </summary>
    [DisplayName("结账打印vale单")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票,  子分组 = "代金券" )]
    public bool VoucherPrintAfterCheckout
    {
        get => _voucherPrintAfterCheckout;
        set
        {
            if (_voucherPrintAfterCheckout == value)return;
            object oldValue = VoucherPrintAfterCheckout;
            _voucherPrintAfterCheckout = value;
            object newValue = VoucherPrintAfterCheckout;
            OnPropertyChanged(nameof(VoucherPrintAfterCheckout), oldValue, newValue);
        }
    }
    
    /// <summary>
    /// Stored and notified like the other flags; this property holds only the chosen mode.
    /// </summary>
    [DisplayName("结账打印vale单使用使用天花板 ceil(0.358)=0.36, 否则使用地板 floor(0.358)=0.36")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票,  子分组 = "代金券" )]
    public bool VoucherUseCeil
    {
        get => _voucherUseCeil;
        set
        {
            if (_voucherUseCeil == value)return;
            object oldValue = VoucherUseCeil;
            _voucherUseCeil = value;
            object newValue = VoucherUseCeil;
            OnPropertyChanged(nameof(VoucherUseCeil), oldValue, newValue);
        }
    }
    /// <summary>
    /// The label marks this as a percentage and the 特性 attribute carries MaxLength = 100, but there
    /// is no Range attribute and the setter itself stores any int.
    /// </summary>
    [DisplayName("结账打印vale单转换比例%")]
    [特性(平台= 平台.小票, MaxLength = 100, 分组 = 设置分组.小票,  子分组 = "代金券" )]
    public int VoucherConversionRate
    {
        get => _voucherConversionRate;
        set
        {
            if (_voucherConversionRate == value)return;
            object oldValue = VoucherConversionRate;
            _voucherConversionRate = value;
            object newValue = VoucherConversionRate;
            OnPropertyChanged(nameof(VoucherConversionRate), oldValue, newValue);
        }
    }
    /// <summary>
    /// Whole-number threshold whose label is tagged with €; stored as given with no lower or upper
    /// bound.
    /// </summary>
    [DisplayName("结账打印vale单转换比例下限€")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票,  子分组 = "代金券" )]
    public int VoucherLowerLimit
    {
        get => _voucherLowerLimit;
        set
        {
            if (_voucherLowerLimit == value)return;
            object oldValue = VoucherLowerLimit;
            _voucherLowerLimit = value;
            object newValue = VoucherLowerLimit;
            OnPropertyChanged(nameof(VoucherLowerLimit), oldValue, newValue);
        }
    }
    /// <summary>
    /// Range(typeof(int), "0", "3") converts the strings to int bounds and accepts 0 through 3
    /// inclusive; {0} in the message is filled with the display name. DataAnnotations is checked
    /// only when a validator runs, so assigning 5 straight to the property stores it.
    /// </summary>
    [DisplayName("结账打印vale小数位数,保留N位不四舍5入")]
    [特性(平台= 平台.小票, MaxLength = 3, 分组 = 设置分组.小票,  子分组 = "代金券" )]
    [Range(typeof(int), "0", "3", ErrorMessage = "{0} (0 至 3 ).")]
    public int VoucherDecimal
    {
        get => _voucherDecimal;
        set
        {
            if (_voucherDecimal == value)return;
            object oldValue = VoucherDecimal;
            _voucherDecimal = value;
            object newValue = VoucherDecimal;
            OnPropertyChanged(nameof(VoucherDecimal), oldValue, newValue);
        }
    }
    /// <summary>
    /// Opens the 子分组 "大票" group, the A4 settings, which still use 平台.小票 and 设置分组.小票 like the
    /// receipt group.
    /// </summary>
    [DisplayName("大票:打印Json格式收货地址")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public bool A4WithJsonRemark
    {
        get => _a4WithJsonRemark;
        set
        {
            if (_a4WithJsonRemark == value)return;
            object oldValue = A4WithJsonRemark;
            _a4WithJsonRemark = value;
            object newValue = A4WithJsonRemark;
            OnPropertyChanged(nameof(A4WithJsonRemark), oldValue, newValue);
        }
    }
    /// <summary>
    /// A4 counterpart of TicketClientDataII with its own field; the two can differ.
    /// </summary>
    [DisplayName("大票:打印收货地址(客户资料地址II)")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public bool A4WithClientDataII
    {
        get => _a4WithClientDataII;
        set
        {
            if (_a4WithClientDataII == value)return;
            object oldValue = A4WithClientDataII;
            _a4WithClientDataII = value;
            object newValue = A4WithClientDataII;
            OnPropertyChanged(nameof(A4WithClientDataII), oldValue, newValue);
        }
    }
    /// <summary>
    /// A4 flag stored and notified on its own; it shares no state with TicketWithRemark.
    /// </summary>
    [DisplayName("大票:打印备注II")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public bool A4WithRemarkII
    {
        get => _a4WithRemarkII;
        set
        {
            if (_a4WithRemarkII == value)return;
            object oldValue = A4WithRemarkII;
            _a4WithRemarkII = value;
            object newValue = A4WithRemarkII;
            OnPropertyChanged(nameof(A4WithRemarkII), oldValue, newValue);
        }
    }
    /// <summary>
    /// Plain bool in the A4 sub-group.
    /// </summary>
    [DisplayName("大票:打印EInvoice备注")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public bool A4WithEInvoiceRemark
    {
        get => _a4WithEInvoiceRemark;
        set
        {
            if (_a4WithEInvoiceRemark == value)return;
            object oldValue = A4WithEInvoiceRemark;
            _a4WithEInvoiceRemark = value;
            object newValue = A4WithEInvoiceRemark;
            OnPropertyChanged(nameof(A4WithEInvoiceRemark), oldValue, newValue);
        }
    }
    /// <summary>
    /// Stored flag with the usual equality guard.
    /// </summary>
    [DisplayName("大票:输出名称2")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public bool A4WithName2
    {
        get => _a4WithName2;
        set
        {
            if (_a4WithName2 == value)return;
            object oldValue = A4WithName2;
            _a4WithName2 = value;
            object newValue = A4WithName2;
            OnPropertyChanged(nameof(A4WithName2), oldValue, newValue);
        }
    }
    /// <summary>
    /// The label's sample is numeric order; a plain string sort of the same values gives
    /// 10,101,102,11,12. This property only stores whether the numeric order is wanted.
    /// </summary>
    [DisplayName("大票:使用自然排序(10,11,12,101,102)")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public bool A4WithNaturalOrdering
    {
        get => _a4WithNaturalOrdering;
        set
        {
            if (_a4WithNaturalOrdering == value)return;
            object oldValue = A4WithNaturalOrdering;
            _a4WithNaturalOrdering = value;
            object newValue = A4WithNaturalOrdering;
            OnPropertyChanged(nameof(A4WithNaturalOrdering), oldValue, newValue);
        }
    }
    /// <summary>
    /// Bool in the A4 sub-group; its setter reads no other property.
    /// </summary>
    [DisplayName("默认使用大票打印带客户名称发票")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public bool PrintInvoiceWithClientInfoInPrinterA4
    {
        get => _printInvoiceWithClientInfoInPrinterA4;
        set
        {
            if (_printInvoiceWithClientInfoInPrinterA4 == value)return;
            object oldValue = PrintInvoiceWithClientInfoInPrinterA4;
            _printInvoiceWithClientInfoInPrinterA4 = value;
            object newValue = PrintInvoiceWithClientInfoInPrinterA4;
            OnPropertyChanged(nameof(PrintInvoiceWithClientInfoInPrinterA4), oldValue, newValue);
        }
    }
    /// <summary>
    /// Stores the merge choice only; matching products by name and unit price happens where the
    /// flag is read.
    /// </summary>
    [DisplayName("A4打印合并同名同单价商品")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public bool OrderA4MergeSamenamepriceProducts
    {
        get => _orderA4MergeSamenamepriceProducts;
        set
        {
            if (_orderA4MergeSamenamepriceProducts == value)return;
            object oldValue = OrderA4MergeSamenamepriceProducts;
            _orderA4MergeSamenamepriceProducts = value;
            object newValue = OrderA4MergeSamenamepriceProducts;
            OnPropertyChanged(nameof(OrderA4MergeSamenamepriceProducts), oldValue, newValue);
        }
    }
    /// <summary>
    /// Plain bool in the A4 sub-group.
    /// </summary>
    [DisplayName("发票X使用langX格式")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public bool PrintWithFormatLangX
    {
        get => _printWithFormatLangX;
        set
        {
            if (_printWithFormatLangX == value)return;
            object oldValue = PrintWithFormatLangX;
            _printWithFormatLangX = value;
            object newValue = PrintWithFormatLangX;
            OnPropertyChanged(nameof(PrintWithFormatLangX), oldValue, newValue);
        }
    }
    /// <summary>
    /// Each change raises one notification, so a listener sees when this bool moves between true
    /// and false.
    /// </summary>
    [DisplayName("本机结账A4打印到打印服务器")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public bool PrintToPrintServer
    {
        get => _printToPrintServer;
        set
        {
            if (_printToPrintServer == value)return;
            object oldValue = PrintToPrintServer;
            _printToPrintServer = value;
            object newValue = PrintToPrintServer;
            OnPropertyChanged(nameof(PrintToPrintServer), oldValue, newValue);
        }
    }
    /// <summary>
    /// Flag stored and reported like the other A4 flags.
    /// </summary>
    [DisplayName("A4发票使用新税率格式")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public bool A4InvoicesUseTaxRateFormat23
    {
        get => _a4InvoicesUseTaxRateFormat23;
        set
        {
            if (_a4InvoicesUseTaxRateFormat23 == value)return;
            object oldValue = A4InvoicesUseTaxRateFormat23;
            _a4InvoicesUseTaxRateFormat23 = value;
            object newValue = A4InvoicesUseTaxRateFormat23;
            OnPropertyChanged(nameof(A4InvoicesUseTaxRateFormat23), oldValue, newValue);
        }
    }
    /// <summary>
    /// The label speaks of a default of two spaces; the setter gives no default and stores any
    /// string, so "" and null are kept as they are.
    /// </summary>
    [DisplayName("A4票税率格式空格字符:默认2个空格")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public string TaxInfoA4Spaces
    {
        get => _taxInfoA4Spaces;
        set
        {
            if (_taxInfoA4Spaces == value)return;
            object oldValue = TaxInfoA4Spaces;
            _taxInfoA4Spaces = value;
            object newValue = TaxInfoA4Spaces;
            OnPropertyChanged(nameof(TaxInfoA4Spaces), oldValue, newValue);
        }
    }
    /// <summary>
    /// The label shows a report path with an {app} placeholder; this property holds only the on/off
    /// flag, not the path.
    /// </summary>
    [DisplayName("多账套:A4格式自适应, \\Order\\A4-Factura\\{app}.rdlc")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public bool A4FormatAdaptive
    {
        get => _a4FormatAdaptive;
        set
        {
            if (_a4FormatAdaptive == value)return;
            object oldValue = A4FormatAdaptive;
            _a4FormatAdaptive = value;
            object newValue = A4FormatAdaptive;
            OnPropertyChanged(nameof(A4FormatAdaptive), oldValue, newValue);
        }
    }
    /// <summary>
    /// Bool in the A4 sub-group, stored and notified with the usual guard.
    /// </summary>
    [DisplayName("打印税率使用0.00%格式")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public bool PrintTaxRateUsePercentageFormat
    {
        get => _printTaxRateUsePercentageFormat;
        set
        {
            if (_printTaxRateUsePercentageFormat == value)return;
            object oldValue = PrintTaxRateUsePercentageFormat;
            _printTaxRateUsePercentageFormat = value;
            object newValue = PrintTaxRateUsePercentageFormat;
            OnPropertyChanged(nameof(PrintTaxRateUsePercentageFormat), oldValue, newValue);
        }
    }
    /// <summary>
    /// The flag and the template names below are separate fields; turning it on does not check that
    /// TemplateOrderA4 holds a name.
    /// </summary>
    [DisplayName("打印A4使用Excel模板")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public bool UseTemplateOrderA4
    {
        get => _useTemplateOrderA4;
        set
        {
            if (_useTemplateOrderA4 == value)return;
            object oldValue = UseTemplateOrderA4;
            _useTemplateOrderA4 = value;
            object newValue = UseTemplateOrderA4;
            OnPropertyChanged(nameof(UseTemplateOrderA4), oldValue, newValue);
        }
    }
    /// <summary>
    /// Template name stored verbatim; the setter checks no extension or path.
    /// </summary>
    [DisplayName("自定义Excel模板名称")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public string TemplateOrderA4
    {
        get => _templateOrderA4;
        set
        {
            if (_templateOrderA4 == value)return;
            object oldValue = TemplateOrderA4;
            _templateOrderA4 = value;
            object newValue = TemplateOrderA4;
            OnPropertyChanged(nameof(TemplateOrderA4), oldValue, newValue);
        }
    }
    /// <summary>
    /// Independent of TemplateOrderA4; either name can be set or left null without affecting the
    /// other.
    /// </summary>
    [DisplayName("自定义Excel发票模板名称")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public string TemplateInvoiceA4
    {
        get => _templateInvoiceA4;
        set
        {
            if (_templateInvoiceA4 == value)return;
            object oldValue = TemplateInvoiceA4;
            _templateInvoiceA4 = value;
            object newValue = TemplateInvoiceA4;
            OnPropertyChanged(nameof(TemplateInvoiceA4), oldValue, newValue);
        }
    }
    /// <summary>
    /// The left, centre and right foot texts are three separate properties, so updating all three
    /// raises three notifications, one per property.
    /// </summary>
    [DisplayName("自定义Excel模板票脚(左)")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public string TemplateOrderA4FootLeft
    {
        get => _templateOrderA4FootLeft;
        set
        {
            if (_templateOrderA4FootLeft == value)return;
            object oldValue = TemplateOrderA4FootLeft;
            _templateOrderA4FootLeft = value;
            object newValue = TemplateOrderA4FootLeft;
            OnPropertyChanged(nameof(TemplateOrderA4FootLeft), oldValue, newValue);
        }
    }
    /// <summary>
    /// Centre foot text, stored with exact string comparison.
    /// </summary>
    [DisplayName("自定义Excel模板票脚(中)")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public string TemplateOrderA4FootCenter
    {
        get => _templateOrderA4FootCenter;
        set
        {
            if (_templateOrderA4FootCenter == value)return;
            object oldValue = TemplateOrderA4FootCenter;
            _templateOrderA4FootCenter = value;
            object newValue = TemplateOrderA4FootCenter;
            OnPropertyChanged(nameof(TemplateOrderA4FootCenter), oldValue, newValue);
        }
    }
    /// <summary>
    /// Right foot text; null and "" count as different values.
    /// </summary>
    [DisplayName("自定义Excel模板票脚(右)")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public string TemplateOrderA4FootRight
    {
        get => _templateOrderA4FootRight;
        set
        {
            if (_templateOrderA4FootRight == value)return;
            object oldValue = TemplateOrderA4FootRight;
            _templateOrderA4FootRight = value;
            object newValue = TemplateOrderA4FootRight;
            OnPropertyChanged(nameof(TemplateOrderA4FootRight), oldValue, newValue);
        }
    }
    /// <summary>
    /// The label says row 11 by default, but no value is set here; any int, including 0 or
    /// negatives, is stored.
    /// </summary>
    [DisplayName("自动缩放开始行,默认11")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public int AutoFitStartRow
    {
        get => _autoFitStartRow;
        set
        {
            if (_autoFitStartRow == value)return;
            object oldValue = AutoFitStartRow;
            _autoFitStartRow = value;
            object newValue = AutoFitStartRow;
            OnPropertyChanged(nameof(AutoFitStartRow), oldValue, newValue);
        }
    }
    /// <summary>
    /// This flag and TemplateOrderA4PreviewWithSumatraPDF have separate fields and setters, so both
    /// can be true together.
    /// </summary>
    [DisplayName("启用Excel模板打印预览")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public bool TemplateOrderA4Preview
    {
        get => _templateOrderA4Preview;
        set
        {
            if (_templateOrderA4Preview == value)return;
            object oldValue = TemplateOrderA4Preview;
            _templateOrderA4Preview = value;
            object newValue = TemplateOrderA4Preview;
            OnPropertyChanged(nameof(TemplateOrderA4Preview), oldValue, newValue);
        }
    }
    /// <summary>
    /// Last A4 setting; it follows the same guard, snapshot, store and notify steps as every other
    /// property.
    /// </summary>
    [DisplayName("启用Excel模板打印预览(SumatraPDF)")]
    [特性(平台= 平台.小票,  分组 = 设置分组.小票, 子分组 = "大票")]
    public bool TemplateOrderA4PreviewWithSumatraPDF
    {
        get => _templateOrderA4PreviewWithSumatraPDF;
        set
        {
            if (_templateOrderA4PreviewWithSumatraPDF == value)return;
            object oldValue = TemplateOrderA4PreviewWithSumatraPDF;
            _templateOrderA4PreviewWithSumatraPDF = value;
            object newValue = TemplateOrderA4PreviewWithSumatraPDF;
            OnPropertyChanged(nameof(TemplateOrderA4PreviewWithSumatraPDF), oldValue, newValue);
        }
    }
}
