/*
 * Maps the Orders table into several classes that FreeSql reads and writes, each covering a
 * different set of its columns. OrdersLite is the full row. It raises PropertyChanged for the
 * properties routed through SetProperty and serializes only members marked JsonProperty. It also
 * carries invoicing, A4-export and UI values that are never stored, and links to customers,
 * employees, detail lines and invoice series through navigation properties keyed on CustomerID,
 * EmployeeID or OrderID. Its static NewOrder inserts a placeholder order and returns the key the
 * database gave it. OrdersNewDto, OrdersSubtotalDto and OrdersMissingInvoiceNumberDto map only a
 * few of the same columns.
 */
using System;
using System.Linq;
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DORVOLIO.Models.Dto;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// With MemberSerialization.OptIn, Json.NET writes and reads only members carrying
    /// JsonProperty, so a new property stays out of JSON until it is marked. DisableSyncStructure
    /// keeps FreeSql from creating or altering the Orders table, so every mapped column must
    /// already exist in the database.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    [Table(Name = "Orders", DisableSyncStructure = true)]
    public class OrdersLite : INotifyPropertyChanged
    {

        /// <summary>
        /// Identity column: the database assigns the value on insert. NewOrder reads it back, and
        /// ResetNumbers sets it back to 0 before a re-insert.
        /// </summary>
        [JsonProperty][Column(IsIdentity = true)] public int OrderID { get; set; }
        /// <summary>
        /// An unset order date reads as today at midnight, so an unset date never reads as
        /// DateTime.MinValue; reading it at 14:30 gives that day at 00:00.
        /// </summary>
        [JsonProperty]
        public DateTime OrderDate { get { return _OrderDate ?? DateTime.Now.Date; } set => SetProperty(ref _OrderDate, value); } private DateTime? _OrderDate;
        /// <summary>
        /// Same fallback as OrderDate: an unset value reads as today's date with no time part.
        /// </summary>
        [JsonProperty] public DateTime RequiredDate { get { return _RequiredDate ?? DateTime.Now.Date; } set => SetProperty(ref _RequiredDate, value); } private DateTime? _RequiredDate;
        /// <summary>
        /// Changing the customer key drops the loaded Customers object so a stale customer is not
        /// shown, while setting the same key keeps it. Clearing Customers raises PropertyChanged
        /// for Customers, but CustomerID itself raises none.
        /// </summary>
        [JsonProperty] public int? CustomerID { get => _CustomerID; set { if (_CustomerID != value) { _CustomerID = value; Customers = null; } } } private int? _CustomerID;
        [JsonProperty] public int? EmployeeID { get; set; }
        [JsonProperty] public int? FacturaID { get; set; }
        [JsonProperty] public int? FacturaID2 { get; set; }
        [JsonProperty] public int? FacturaID3 { get; set; }
        /// <summary>
        /// The four Invoice fields travel in JSON but have no column, so they are lost when the row
        /// is saved and reloaded; ResetNumbers clears them together with the Factura numbers.
        /// </summary>
        [JsonProperty][Column(IsIgnore = true)] public int? InvoiceA { get; set; }
        [JsonProperty][Column(IsIgnore = true)] public int? InvoiceB { get; set; }
        [JsonProperty][Column(IsIgnore = true)] public int? InvoiceC { get; set; }
        [JsonProperty][Column(IsIgnore = true)] public int? InvoiceD { get; set; }
        [JsonProperty] public int? AlbaranID { get; set; }
        /// <summary>
        /// StringLength -1 asks FreeSql for the database's unbounded text type rather than a sized
        /// string.
        /// </summary>
        [JsonProperty][Column(StringLength = -1)]
        public string Remark { get => remark; set => SetProperty(ref remark, value); }
        private string remark;
        [JsonProperty][Column(StringLength = 60)] public string ShipAddress { get; set; }
        /// <summary>
        /// Money columns use decimal(19,4), four decimal places; Receivd and the payment split
        /// below use the same type.
        /// </summary>
        [JsonProperty][Column(DbType = "decimal(19,4)")]
        public decimal SubTotal
        {
            get { return _SubTotal; }
            set
            {
                SetProperty(ref _SubTotal, value);
            }
        }
        private decimal _SubTotal;
        /// <summary>
        /// 需付给供应商
        /// </summary>
        [JsonProperty][Column(IsIgnore = true)] public decimal NeedPay { get { return SubTotal - (Receivd ?? 0); } }
        /// <summary>
        /// NeedPay above is SubTotal minus this value. SubTotal 100 and Receivd 30 give 70. A null
        /// Receivd counts as 0 and gives 100.
        /// </summary>
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal? Receivd { get; set; }
        [JsonProperty][Column(StringLength = 50)] public string Status { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal? ECTotal { get; set; }
        /// <summary>
        /// Raw JSON text that fJsons parses, limited to 3000 characters.
        /// </summary>
        [JsonProperty][Column(StringLength = 3000)] public string fjson { get; set; }
        [JsonProperty]
        [Column(IsIgnore = true)]
        public OrdersfJson fJsons
        {
            get
            {
                // Parses fjson on every read, so each read returns a new OrdersfJson; a null fjson
                // parses as "{}" and gives an object with default values. Changing the returned
                // object does not change fjson.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<OrdersfJson>(fjson ?? "{}");
            }
            set => SetProperty(ref _fJsons, value);
        }
        private OrdersfJson _fJsons;
        /// <summary>
        /// 计税方式 of the order, stored as its number.
        /// </summary>
        [JsonProperty][Column(MapType = typeof(int?))] public DORVOLIO.Enums.计税方式_销售经营历程? TaxType { get; set; }
        /// <summary>
        /// Has no column; it travels only in JSON beside the stored TaxType.
        /// </summary>
        [JsonProperty][Column(IsIgnore = true)] public string TaxTypeStr { get; set; }
        [JsonProperty] public bool? TaxInclude { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal? AttachTax { get; set; }
        [JsonProperty] public int? OrderType { get; set; }
        [JsonProperty][Column(StringLength = 100)] public string SalesMan { get; set; }
        [JsonProperty][Column(StringLength = 10)] public string ShipPostalCode { get; set; }
        [JsonProperty][Column(StringLength = 40)] public string ShipName { get; set; }
        [JsonProperty] public int? ShipVia { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal? ValueAddTax { get; set; }
        [JsonProperty][Column(StringLength = 50)] public string PayMode { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal? Cash { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal? VISA { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal? Bank { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal? PayOthers { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal? Vouchers { get; set; }
        [JsonProperty][Column(StringLength = 50)] public string VouchersID { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal? Profits { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal? PriceBase { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal? PriceIncTax { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal? TaxC { get; set; }
        /// <summary>
        /// Discount is a percent stored as a float; DiscountValue turns it into an amount.
        /// </summary>
        [JsonProperty] public float? Discount { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal? ETotal { get; set; }
        [JsonProperty] public int? ED { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal? EDGProfits { get; set; }
        [JsonProperty] public bool? EDInc { get; set; }
        [JsonProperty] public int? ReserveID { get; set; }
        [JsonProperty][Column(StringLength = 50)] public string Final { get; set; }
        [JsonProperty][Column(StringLength = 450)] public string UUID { get; set; }
        /// <summary>
        /// NewOrder and ResetNumbers fill sn with a fresh FreeUtil.NewMongodbId string, so each
        /// order they create or reset gets its own value.
        /// </summary>
        [JsonProperty][Column(StringLength = 450)] public string sn { get; set; }
        [JsonProperty][Column(StringLength = 50)] public string FreePosUserName { get; set; }
        [JsonProperty][Column(StringLength = 500)] public string FreePosRemark { get; set; }
        [JsonProperty][Column(StringLength = 10)] public string PostalCode { get; set; }

        /// <summary>
        /// 小程序订单对应微信订单
        /// </summary>
        /// <summary>
        /// This column has no JsonProperty, so it is stored but never appears in JSON.
        /// </summary>
        public int? MiniOrderId { get; set; }

        /// <summary>
        /// Serie chosen when the order was opened (DefaultSeriel / UseMoreFacturaSerielDefaultSeriel); null when none.
        /// </summary>
        [JsonProperty] public int? StoreNumber { get; set; }
        /// <summary>
        /// Price level the order was sold at (1大客户 2VIP 3普通 4特别 5批发 6临时 7灰色 8短期 9包装).
        /// </summary>
        [JsonProperty] public int? PriceType { get; set; }
        /// <summary>
        /// Short key unique on the workstation that opened the order (LocalUniqueShortString).
        /// </summary>
        [JsonProperty][Column(StringLength = 50)] public string ShortUnique { get; set; }
        /// <summary>
        /// 附加单据: the kind and id of the document this order was made from (e.g. a transport document).
        /// </summary>
        [JsonProperty][Column(MapType = typeof(int?))] public DORVOLIO.Enums.附加单据类型? DocType { get; set; }
        [JsonProperty] public int? DocID { get; set; }
        /// <summary>
        /// 验货单备注
        /// </summary>
        [JsonProperty][Column(StringLength = -1)] public string CheckRemark { get; set; }
        /// <summary>
        /// Second order discount (restaurant), added to the table with default 0.
        /// </summary>
        [JsonProperty] public double? DiscountII { get; set; }
        /// <summary>
        /// 正式发票状态: 1 = official invoice; the column defaults to 0.
        /// </summary>
        [JsonProperty] public int? Type19 { get; set; }
        /// <summary>
        /// Wraps Type19 as a bool: only 1 reads true, so null, 0 and any other number read false;
        /// setting false writes 0, not null.
        /// </summary>
        [JsonProperty][Column(IsIgnore = true)] public bool Type19正式发票 { get => Type19 == 1; set => Type19 = value ? 1 : 0; }
        /// <summary>
        /// Card payment reference written only by UpdateRedsysID.
        /// </summary>
        [JsonProperty] public int? RedsysID { get; set; }
        /// <summary>
        /// Unbounded text, like Remark.
        /// </summary>
        [JsonProperty][Column(StringLength = -1)] public string RedsysText { get; set; }
        /// <summary>
        /// Number the e-invoice authority gave the return (credit note) of this order.
        /// </summary>
        [JsonProperty] public int? ReturnID { get; set; }
        /// <summary>
        /// Electronic invoice: the UUID the tax authority returned ("0" = not sent yet), its number and note.
        /// </summary>
        [JsonProperty][Column(StringLength = 100)] public string EInvoiceUUID { get; set; }
        [JsonProperty][Column(StringLength = 100)] public string EInvoiceNumber { get; set; }
        [JsonProperty][Column(StringLength = 500)] public string EInvoiceNote { get; set; }
        /// <summary>
        /// The e-invoice note as printed on the A4 document.
        /// </summary>
        [Column(IsIgnore = true)] public string EInvoiceRemark => EInvoiceNote;
        /// <summary>
        /// Salvador DTE document type of the order.
        /// </summary>
        [JsonProperty][Column(MapType = typeof(int))] public DORVOLIO.Salvador.enumSalvadorDTEType DTEType { get; set; }

        #region 开票计算 (not stored)
        /// <summary>
        /// These constants copy the 销售单类型 values at compile time, so code using them must be
        /// rebuilt when that enum changes; OrderType_Return is a separate -1.
        /// </summary>
        public const int OrderType_Factura = (int)DORVOLIO.Enums.销售单类型.Factura_发票;
        public const int OrderType_Invoice_Simplified = (int)DORVOLIO.Enums.销售单类型.简化发票;
        public const int OrderType_Albaran = (int)DORVOLIO.Enums.销售单类型.Albaran_出货单;
        /// <summary>
        /// Returns (devolución, the "D-" prefix of percent -1).
        /// </summary>
        public const int OrderType_Return = -1;
        /// <summary>
        /// From here to the end of the region, the properties have neither a column nor
        /// JsonProperty, so they are neither saved nor serialized; they exist only on the object in
        /// memory.
        /// </summary>
        [Column(IsIgnore = true)] public bool IsInvoice { get; set; }
        [Column(IsIgnore = true)] public int Percent { get; set; }
        [Column(IsIgnore = true)] public int TempSerie { get; set; }
        [Column(IsIgnore = true)] public int serie { get; set; }
        [Column(IsIgnore = true)] public string ID_ { get; set; }
        [Column(IsIgnore = true)] public decimal Taxable { get; set; }
        [Column(IsIgnore = true)] public decimal? Tax { get; set; }
        [Column(IsIgnore = true)] public decimal? PayedTax { get; set; }
        [Column(IsIgnore = true)] public decimal? Surcharges { get; set; }
        [Column(IsIgnore = true)] public decimal? Discount_Sub_Total_Tax { get; set; }
        [Column(IsIgnore = true)] public decimal? Paid { get; set; }
        [Column(IsIgnore = true)] public decimal? paymoney { get; set; }
        [Column(IsIgnore = true)] public decimal? Reference { get; set; }
        /// <summary>
        /// The amount received, stored as Receivd.
        /// </summary>
        [Column(IsIgnore = true)] public decimal? Received { get => Receivd; set => Receivd = value; }
        /// <summary>
        /// The order total, stored as SubTotal.
        /// </summary>
        [Column(IsIgnore = true)] public decimal Total => SubTotal;
        [Column(IsIgnore = true)] public string PaymentDue { get; set; }
        [Column(IsIgnore = true)] public string PassportID { get; set; }
        [Column(IsIgnore = true)] public string TextXml { get; set; }
        [Column(IsIgnore = true)] public string RemarkExtras { get; set; }
        [Column(IsIgnore = true)] public string VIPID { get; set; }
        [Column(IsIgnore = true)] public string CustomerName { get; set; }
        [Column(IsIgnore = true)] public string Surname { get; set; }
        [Column(IsIgnore = true)] public string CustomerCompany { get; set; }
        [Column(IsIgnore = true)] public string NomFiscal { get; set; }
        /// <summary>
        /// Tax lines of the order being invoiced (tax amount of one unit, quantity and the order's discounted total with tax).
        /// </summary>
        [Column(IsIgnore = true)] public List<DetailTax> details { get; set; } = new List<DetailTax>();
        public class DetailTax
        {
            public decimal Tax { get; set; }
            public decimal Quantity { get; set; }
            /// <summary>
            /// Nullable, unlike Tax and Quantity, so readers must handle a missing total.
            /// </summary>
            public decimal? SubTotal_TaxDiscount { get; set; }
        }
        /// <summary>
        /// Amount of the order discount: Discount percent of SubTotal, rounded to cents.
        /// </summary>
        [Column(IsIgnore = true)] public decimal DiscountValue => Math.Round(SubTotal * (decimal)(Discount ?? 0) / 100, 2);
        /// <summary>
        /// ToString() with no format uses the current culture, so the decimal separator depends on
        /// the machine's settings.
        /// </summary>
        [Column(IsIgnore = true)] public string DiscountTotalString => DiscountValue.ToString();
        /// <summary>
        /// True when the order carries recargo de equivalencia (REQ).
        /// </summary>
        public bool WithREQ() => (ECTotal ?? 0) != 0;
        /// <summary>
        /// Clears the key and every document number so the same object can be inserted again as a new order.
        /// </summary>
        public void ResetNumbers()
        {
            // Zero is the unset identity, so the next insert gets a new OrderID from the database.
            OrderID = 0;
            FacturaID = null; FacturaID2 = null; FacturaID3 = null; AlbaranID = null;
            InvoiceA = null; InvoiceB = null; InvoiceC = null; InvoiceD = null;
            EInvoiceUUID = null; EInvoiceNumber = null; EInvoiceNote = null; ReturnID = null;
            UUID = null;
            // A new sn keeps the copy from sharing the source order's sn.
            sn = FreeUtil.NewMongodbId().ToString();
        }
        #endregion

        #region A4 导出 (not stored)
        /// <summary>
        /// These export values go out in JSON but have no column; they are filled on the object and
        /// dropped on save.
        /// </summary>
        [JsonProperty][Column(IsIgnore = true)] public string QuantityTotal { get; set; }
        [JsonProperty][Column(IsIgnore = true)] public string BultosTotal { get; set; }
        [JsonProperty][Column(IsIgnore = true)] public string DistributeInfo { get; set; }
        [JsonProperty][Column(IsIgnore = true)] public string TaxDetailString { get; set; }
        [JsonProperty][Column(IsIgnore = true)] public List<TaxInfo> TaxInfo { get; set; }
        #endregion

        #region UI操作
        /// <summary>
        /// CompanyName, CustomerStar and UserID go out in JSON; ShowMore has neither a column nor
        /// JSON.
        /// </summary>
        [JsonProperty][Column(IsIgnore = true)] public string CompanyName { get; set; }
        [JsonProperty][Column(IsIgnore = true)] public string CustomerStar { get; set; }
        [JsonProperty][Column(IsIgnore = true)] public string UserID { get; set; }
        //是否显示更多
        [Column(IsIgnore = true)] public bool ShowMore { get; set; }

        #endregion
        #region 导航属性

        /// <summary>
        /// 客户导
        /// </summary>
        /// <summary>
        /// Navigation assignments go through SetProperty, so bindings see a newly loaded customer.
        /// </summary>
        [Navigate(nameof(CustomerID))] public virtual Dto.CustomersLite Customers { get => customers; set => SetProperty(ref customers, value); }
        /// <summary>
        /// Backing field for Customers; the CustomerID setter clears it through the property, so
        /// listeners are told.
        /// </summary>
        Dto.CustomersLite customers;
        [Navigate(nameof(CustomerID))] public virtual CustomersApp CustomersApp { get => customersApp; set => SetProperty(ref customersApp, value); }
        CustomersApp customersApp;
        /// <summary>
        /// Unlike Customers and CustomersApp, this navigation is a plain property and raises no
        /// PropertyChanged; all three load by the same CustomerID.
        /// </summary>
        [Navigate(nameof(CustomerID))] public virtual CustomersNameOnly Customers1 { get; set; }
        /// <summary>
        /// Employes notifies through SetProperty; Employes1, loaded by the same EmployeeID, does
        /// not.
        /// </summary>
        [Navigate(nameof(EmployeeID))] public virtual Config Employes { get => employes; set => SetProperty(ref employes, value); }
        Config employes;
        [Navigate(nameof(EmployeeID))] public virtual ConfigNameOnly Employes1 { get; set; }
        /// <summary>
        /// facturaSeriel and FacturaSeriels both navigate by OrderID to InvoiceSerial.
        /// </summary>
        [Navigate(nameof(OrderID))] public virtual InvoiceSerial facturaSeriel { get; set; }
        /// <summary>
        /// The list navigations below all load rows by OrderID, each into a different class.
        /// </summary>
        [Navigate(nameof(OrderID))] public virtual List<OrderDetails> OrderDetailss { get; set; }
        [Navigate(nameof(OrderID))] public virtual List<OrderDetailsLite> OrderDetailsLites { get; set; }
        [Navigate(nameof(OrderID))] public virtual List<OrderListDetailsDto> OrderListDetailsDtos { get; set; }
        [Navigate(nameof(OrderID))] public virtual List<OrderListTaxDto> OrderListTaxDtos { get; set; }
        [Navigate(nameof(OrderID))] public virtual List<OrderDetailsRowID> OrderDetailsRowIDs { get; set; }
        [Navigate(nameof(OrderID))] public virtual InvoiceSerial FacturaSeriels { get; set; }
        [Navigate(nameof(OrderID))] public virtual OrderDiscount OrderDiscounts { get; set; }
        /// <summary>
        /// Commission row of the order (EmployeeCommission.Oid = OrderID).
        /// </summary>
        [Navigate(nameof(OrderID), TempPrimary = nameof(EmployeeCommission.Oid))] public virtual EmployeeCommission EmployeeCommissions { get; set; }

        #endregion

        /// <summary>
        /// Stores the value and raises PropertyChanged only when it differs by
        /// EqualityComparer&lt;T&gt;.Default, unless force is set, and returns whether it stored
        /// the value. onChanged runs after the store and before the event, so both see the new
        /// value. CallerMemberName supplies the calling property's name, so a setter need not pass
        /// it.
        /// </summary>
        protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "",
            Action onChanged = null, bool force = false)
        {
            if (!force && EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;
            backingStore = value;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }
        /// <summary>
        /// Raised only by SetProperty and the CustomerID path; auto-properties such as Status and
        /// EmployeeID change without an event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Inserts a placeholder order with status "锁定中", employee 1, an empty remark, the current
        /// date and time and a new sn, and returns the OrderID the database assigned. Fsql is used
        /// directly, so callers pass a live IFreeSql.
        /// </summary>
        public static int NewOrder(string Remark1 = "新网络订单", string Remark2 = "生成网络订单号", string OrderOnlineTxt = "", IFreeSql Fsql = null)
        {
            var neworder = new OrdersLite
            {
                OrderDate = DateTime.Now,
                Status = "锁定中",
                EmployeeID = 1,
                Remark = "",
                sn = FreeUtil.NewMongodbId().ToString(),
            };
            // SQL Server and PostgreSQL take the branch that returns the inserted row through
            // ExecuteInserted, with sn left out of that insert; every other database type uses
            // ExecuteIdentity.
            if (Fsql.Ado.DataType == DataType.SqlServer || Fsql.Ado.DataType == DataType.PostgreSQL)
            {
                var value = Fsql.Insert(neworder)
                    .IgnoreColumns(a => new { a.sn })
                    .ExecuteInserted()
                    .First();

                // First() takes the one inserted row, whose OrderID holds the new identity.
                return value.OrderID;
            }
            else
            {
                Fsql.Insert(neworder).ExecuteIdentity();
                // Returns OrderID as the object holds it after ExecuteIdentity.
                return neworder.OrderID;
            }
        }

    }


    /// <summary>
    /// A narrow view of the Orders table. With no JsonObject OptIn, Json.NET serializes every
    /// public property here, whether or not it carries JsonProperty.
    /// </summary>
    [Table(Name = "Orders", DisableSyncStructure = true)]
    public class OrdersNewDto : INotifyPropertyChanged
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int OrderID { get; set; }
        [JsonProperty]
        public string Status { get; set; }
        [JsonProperty]
        public int? EmployeeID { get; set; }

        [JsonProperty]
        public bool? TaxInclude { get; set; }
        [JsonProperty]
        public decimal? AttachTax { get; set; }
        /// <summary>
        /// A plain ignored property with no link to fjson; nothing in this class converts between
        /// the two.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public OrdersfJson fJsons { get; set; }
        [JsonProperty]
        public string fjson { get; set; }
        /// <summary>
        /// A plain int? here, on the same column that OrdersLite maps to an enum.
        /// </summary>
        [JsonProperty]
        public int? TaxType { get; set; }

        [JsonProperty]
        public DateTime? OrderDate { get; set; }
        [JsonProperty]
        public int? OrderType { get; set; }
        [JsonProperty]
        public string SalesMan { get; set; }
        public event PropertyChangedEventHandler PropertyChanged;
        protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "",
            Action onChanged = null, bool force = false)
        {
            if (!force && EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;
            backingStore = value;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }
        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }


    /// <summary>
    /// Reads the order total, with employee and customer names available through the two
    /// navigations. A new object starts with EmployeeID 1 and OrderDate set to the moment it was
    /// created. CustomerID is a non-nullable int here.
    /// </summary>
    [Table(Name = "Orders", DisableSyncStructure = true)]
    public class OrdersSubtotalDto
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int OrderID { get; set; }
        [JsonProperty]
        public string Status { get; set; }
        [JsonProperty]
        public int? EmployeeID { get; set; } = 1;
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string EmployeeName { get; set; } = "";
        [JsonProperty]
        public int CustomerID { get; set; }
        [JsonProperty]
        public DateTime? OrderDate { get; set; } = DateTime.Now;
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal SubTotal { get; set; } 
        [Navigate(nameof(EmployeeID))]
        public virtual ConfigNameOnly Employes1 { get; set; }
        [Navigate(nameof(CustomerID))]
        public virtual CustomersNameOnly Customers1 { get; set; }
    }



    /// <summary>
    /// A narrow view with just the key, status and FacturaID; on a new object FacturaID starts as 0
    /// rather than null.
    /// </summary>
    [Table(Name = "Orders", DisableSyncStructure = true)]
    public class OrdersMissingInvoiceNumberDto
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int OrderID { get; set; }
        [JsonProperty]
        public string Status { get; set; }
        [JsonProperty]
        public int? FacturaID { get; set; } = 0;
    }
}
