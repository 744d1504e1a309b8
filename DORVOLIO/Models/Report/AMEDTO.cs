/*
 * Declares the row and transfer classes that FreeSql maps to database tables and that
 * Newtonsoft.Json serializes; none of them holds query logic. Several classes point at the same
 * table (Products, Categories or Config) with different subsets of columns, so a read or update
 * through one of them touches only those columns. DisableSyncStructure keeps FreeSql from creating
 * or altering tables from the classes that carry it. IsIgnore marks in-memory and JSON-only
 * members, CanUpdate = false keeps a column out of updates, and CategoriesLite and ConfigLite
 * raise PropertyChanged through their own SetProperty helper when a wrapped property changes.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

#pragma warning disable CS8618

namespace DORVOLIO.Models.Report
{
    /// <summary>
    /// DisableSyncStructure stops FreeSql's code-first sync from creating or altering a table for
    /// this class, so the class never causes schema changes. Each decimal column is declared
    /// decimal(19,4), which holds up to 15 digits before the point and 4 after.
    /// </summary>
    [Table(DisableSyncStructure = true)]
    public class MiniReports2
    {
        /// <summary>
        /// 日期 is a string, so any formatting and ordering of these rows comes from the text the
        /// query produces, not from a date type.
        /// </summary>
        [JsonProperty]
        public string 日期 { get; set; }
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public decimal 合计 { get; set; } = 0;
        /// <summary>
        /// The five numbered pairs repeat one shape: an int column followed by a decimal(19,4)
        /// column. Each starts at 0, so a pair with nothing filled in still serializes as 0 rather
        /// than being absent.
        /// </summary>
        [JsonProperty]
        public int 区间1单据 { get; set; } = 0;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public decimal 区间1合计 { get; set; } = 0;
        [JsonProperty]
        public int 区间2单据 { get; set; } = 0;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public decimal 区间2合计 { get; set; } = 0;
        [JsonProperty]
        public int 区间3单据 { get; set; } = 0;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public decimal 区间3合计 { get; set; } = 0;
        [JsonProperty]
        public int 区间4单据 { get; set; } = 0;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public decimal 区间4合计 { get; set; } = 0;
        [JsonProperty]
        public int 区间5单据 { get; set; } = 0;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public decimal 区间5合计 { get; set; } = 0;
    }

    /// <summary>
    /// Only ProductName is declared nullable. With CS8618 suppressed, UserCode and BarCode can
    /// still be null until a query or the deserializer fills them.
    /// </summary>
    [Table(DisableSyncStructure = true)]
    public class MiniReports3
    {
        [JsonProperty]
        public string? ProductName { get; set; }
        [JsonProperty]
        public string UserCode { get; set; }
        [JsonProperty]
        public string BarCode { get; set; }
        [JsonProperty]
        public int Quantity { get; set; } = 0;
    }
}
namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// OptIn means Newtonsoft.Json reads and writes only members carrying JsonProperty, and every
    /// member here has one. Unlike most classes in this file, it has no DisableSyncStructure flag.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class CategoriesDto2//Categories
    {
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsPrimary = true, IsIdentity = true)]
        public int CategoryID { get; set; }

        /// <summary>
        /// IsIgnore keeps ibnumber out of FreeSql's inserts, updates and selects, so it exists only
        /// in memory and in JSON and starts as null.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIgnore = true)]
        public string ibnumber { get; set; } = null;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 200)]
        public string CategoryName { get; set; } = string.Empty;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 200)]
        public string CategoryName2 { get; set; } = string.Empty;
    }
    /// <summary>
    /// Quantity and UnitPrice are decimals that start at 0, so a JSON object that omits either one
    /// leaves 0 in place.
    /// </summary>
    [Table(DisableSyncStructure = true)]
    public class DirectDto
    {
        [JsonProperty]
        public string? BarCode { get; set; }
        [JsonProperty]
        public decimal Quantity { get; set; } = 0;
        [JsonProperty]
        public decimal UnitPrice { get; set; } = 0;
        [JsonProperty]
        public string? fjson { get; set; }
    }
    [Table(DisableSyncStructure = true)]
    public class PuchasePriceDto
    {
        [JsonProperty]
        public string? UserCode { get; set; }
        [JsonProperty]
        public decimal Quantity { get; set; } = 0;
        [JsonProperty]
        public decimal UnitPrice { get; set; } = 0;
    }

    /// <summary>
    /// Maps onto Products. ProductID, UserCode, BarCode and UnitsInStock carry CanUpdate = false,
    /// so an update through this class writes only PricePurchase.
    /// </summary>
    [Table(Name = "Products", DisableSyncStructure = true)]
    public class PuchasePriceDto2
    {
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true, CanUpdate = false)]
        public int ProductID { get; set; }
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(CanUpdate = false)]
        public string? UserCode { get; set; }
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(CanUpdate = false)]
        public string? BarCode { get; set; }
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(CanUpdate = false)]
        public double? UnitsInStock { get; set; }
        [JsonProperty]
        public decimal? PricePurchase { get; set; }
    }
    /// <summary>
    /// Another view of Products. UnitsInStock is kept out of updates, while UnitsOnOrder and
    /// UnitsOnPurchase can be written. All three are nullable doubles initialised to 0, so a new
    /// instance holds 0, not null, until it is set.
    /// </summary>
    [Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsStockDto
    {
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true, CanUpdate = false)]
        public int ProductID { get; set; }
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(CanUpdate = false)]
        public double? UnitsInStock { get; set; } = 0;
        [JsonProperty]
        public double? UnitsOnOrder { get; set; } = 0;
        [JsonProperty]
        public double? UnitsOnPurchase { get; set; } = 0;
    }
    /// <summary>
    /// A view of Products with seven numbered price columns and stock. It declares no ProductID,
    /// and here UnitsInStock is a non-nullable double, whereas PuchasePriceDto2 declares it as
    /// double?.
    /// </summary>
    [Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsPriceDto
    {
        [JsonProperty]
        public string? UserCode { get; set; }
        [JsonProperty]
        public string? BarCode { get; set; }
        [JsonProperty]
        public decimal UnitPrice { get; set; } = 0;
        [JsonProperty]
        public decimal UnitPrice2 { get; set; } = 0;
        [JsonProperty]
        public decimal UnitPrice3 { get; set; } = 0;
        [JsonProperty]
        public decimal UnitPrice4 { get; set; } = 0;
        [JsonProperty]
        public decimal UnitPrice5 { get; set; } = 0;
        [JsonProperty]
        public decimal UnitPrice6 { get; set; } = 0;
        [JsonProperty]
        public decimal UnitPrice7 { get; set; } = 0;
        [JsonProperty]
        public double UnitsInStock { get; set; } = 0;
    }
    /// <summary>
    /// ProductID has both IsPrimary and IsIdentity, so FreeSql treats it as the key and leaves it
    /// out of inserts for the database to generate.
    /// </summary>
    [Table(DisableSyncStructure = true)]
    public class ProductsDto2//Products
    {
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsPrimary = true, IsIdentity = true)]
        public int ProductID { get; set; }
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIgnore = true)]
        public string ibnumber { get; set; } = null;
        /// <summary>
        /// StringLength sets the column size FreeSql uses for this string: 128 here and 3000 for
        /// Remark.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 128)]
        public string BarCode { get; set; } = string.Empty;
        [JsonProperty]
        public string ProductName { get; set; } = string.Empty;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 3000)]
        public string Remark { get; set; } = string.Empty;
        /// <summary>
        /// CategoryID and Discount start as null rather than 0, so an unset value stays
        /// distinguishable from a real zero.
        /// </summary>
        [JsonProperty]
        public int? CategoryID { get; set; } = null;
        [JsonProperty]
        public int? Discount { get; set; } = null;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public decimal UnitPrice { get; set; } = 0;
        [JsonProperty]
        public double? UnitsOnOrder { get; set; } = null;
    }

    /// <summary>
    /// Has no FreeSql or JSON attributes, and both members start as null, so an absent filter is
    /// null rather than an empty string.
    /// </summary>
    public class SelectFilter
    {
        public string? filter { get; set; }
        public string? filterValue { get; set; }
    }

    /// <summary>
    /// Under OptIn, all three members are serialized. ID is an identity column, so FreeSql leaves
    /// it out of inserts.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Table1
    {
        [JsonProperty]
        public short? Auto { get; set; }
        [JsonProperty]
        public short? Eighteen { get; set; }
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int ID { get; set; }
    }
    /// <summary>
    /// A Categories row with change notification, though only PIC goes through SetProperty and
    /// raises PropertyChanged. Every other property is a plain auto-property that changes without
    /// notifying.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Categories", DisableSyncStructure = true)]
    public class CategoriesLite
                : INotifyPropertyChanged
    {
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int CategoryID { get; set; }
        /// <summary>
        /// 类名
        /// </summary>
        [Required(ErrorMessage = "类名不能为空")]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string CategoryName { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 200)]
        public string CategoryName2 { get; set; }

        /// <summary>
        /// The parent category (CategoriesParents.Categories loads by it).
        /// </summary>
        [JsonProperty]
        public int? CategoryParentID { get; set; }
        /// <summary>
        /// StringLength = -1 asks FreeSql for the provider's unbounded text type instead of a sized
        /// column.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string Description { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 200)]
        public string? Reserve_function { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 3000)]
        public string? type1 { get; set; } = null;

        /// <summary>
        /// Backing field for PIC. The field itself is neither a column nor a JSON member; only the
        /// PIC property is exposed.
        /// </summary>
        private string pic;//备用的
        #region status
        /// <summary>
        /// IsIgnore means PIC is never loaded from or saved to the database. force: true raises
        /// PropertyChanged even when the same value is assigned again: setting "a" over "a" still
        /// notifies.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIgnore = true)]
        public string PIC
        { get { return pic; } set { SetProperty(ref pic, value, force: true); } }//force:强制推送更改 

        /// <summary>
        /// Also ignored by FreeSql, and as an auto-property it raises no change notification when
        /// set.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIgnore = true)]

        public bool Synced { get; set; }
        #endregion status
        [JsonProperty]
        public int? SellerID { get; set; }

        [JsonProperty]
        public bool? PrintCookTicket { get; set; }
        /// <summary>
        /// PrintCookTicket2, PrintCookTicketII and PrintGroup have no JsonProperty, so under OptIn
        /// they are still mapped to columns but are left out of JSON in both directions.
        /// </summary>
        public bool? PrintCookTicket2 { get; set; }
        public bool? PrintCookTicketII { get; set; }
        public int? PrintGroup { get; set; }


        /// <summary>
        /// Writes the backing field and raises PropertyChanged only when the new value differs
        /// under default equality, unless force is set. Inside this method, List names the generic
        /// type parameter, not the collection type. onChanged runs before the event, so handlers
        /// already see whatever it updated, and the return value tells whether a change was
        /// published.
        /// </summary>
        protected bool SetProperty<List>(ref List backingStore, List value,
                    [CallerMemberName] string propertyName = "",
                    Action? onChanged = null, bool force = false)
        {
            // For a string field, assigning an equal string returns false with no event. For
            // bool?, null and false count as different, so that assignment notifies.
            if (!force && EqualityComparer<List>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            onChanged?.Invoke();
            // propertyName is filled by CallerMemberName at the property setter, so it carries the
            // property's name, such as PIC, and not the field's name.
            OnPropertyChanged(propertyName);
            return true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        // This method is called by the Set accessor of each property.
        // The CallerMemberName attribute that is applied to the optional propertyName
        // parameter causes the property name of the caller to be substituted as an argument.
        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Copying the delegate to a local means a subscriber removed on another thread between
            // the null check and the call cannot lead to invoking null.
            var handler = PropertyChanged;
            if (handler == null) return;

            handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Categories", DisableSyncStructure = true)]
    public class CategoriesNameOnly
    {
        /// <summary>
        /// 类名
        /// </summary>
        /// <summary>
        /// Validation message means the category name must not be empty; it is checked only by
        /// DataAnnotations validation, not by the database.
        /// </summary>
        [Required(ErrorMessage = "类名不能为空")]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string CategoryName { get; set; }
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 200)]
        public string CategoryName2 { get; set; }
        /// <summary>
        /// CategoryID is a nullable int here while CategoriesLite uses int, so a deserialized
        /// instance without an id keeps null instead of 0.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int? CategoryID { get; set; }
    }

    /// <summary>
    /// A Config row whose permission flags and settings mostly go through SetProperty, so each real
    /// change raises PropertyChanged. EmployeeID, UserPW, Synced, SellerID and ExpenseIncomes are
    /// plain auto-properties that change without notifying.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Config", DisableSyncStructure = true)]
    public class ConfigLite
                : INotifyPropertyChanged
    {
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int EmployeeID { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        private string userID;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string UserID { get { return userID; } set { SetProperty(ref userID, value); } }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string UserPW { get; set; }

        /// <summary>
        /// 编辑客户
        /// </summary>
        private bool editCustomer = false;
        /// <summary>
        /// Each flag's backing field starts as false, so a new instance has these permissions off
        /// until they are set or loaded.
        /// </summary>
        [JsonProperty]
        public bool EditCustomer { get { return editCustomer; } set { SetProperty(ref editCustomer, value); } }

        /// <summary>
        /// 编辑产品
        /// </summary>
        private bool editProduct = false;
        [JsonProperty]
        public bool EditProduct { get { return editProduct; } set { SetProperty(ref editProduct, value); } }

        /// <summary>
        /// 作废单据
        /// </summary>
        /// <summary>
        /// Nullable, so null, false and true are three distinct states for this permission.
        /// </summary>
        private bool? authority_Vouchers = false;
        [JsonProperty]
        public bool? Authority_Vouchers { get { return authority_Vouchers; } set { SetProperty(ref authority_Vouchers, value); } }

        /// <summary>
        /// 订单列表
        /// </summary>
        private bool orderList = false;
        [JsonProperty]
        public bool OrderList { get { return orderList; } set { SetProperty(ref orderList, value); } }


        /// <summary>
        /// 报表日
        /// </summary>
        private bool reportDay = false;
        [JsonProperty]
        public bool ReportDay { get { return reportDay; } set { SetProperty(ref reportDay, value); } }

        /// <summary>
        /// 报表月
        /// </summary>
        private bool reportMonth = false;
        [JsonProperty]
        public bool ReportMonth { get { return reportMonth; } set { SetProperty(ref reportMonth, value); } }

        /// <summary>
        /// 报表隐藏
        /// </summary>
        private bool reportHide = false;
        [JsonProperty]
        public bool ReportHide { get { return reportHide; } set { SetProperty(ref reportHide, value); } }

        /// <summary>
        /// 客户付款
        /// </summary>
        private bool? customerPay = false;
        [JsonProperty]
        public bool? CustomerPay { get { return customerPay; } set { SetProperty(ref customerPay, value); } }


        /// <summary>
        /// 删除数据库
        /// </summary>
        private bool delDB = false;
        [JsonProperty]
        public bool DelDB { get { return delDB; } set { SetProperty(ref delDB, value); } }

        /// <summary>
        /// Config：Boolean：用户配置
        /// </summary>
        private bool configK = false;
        /// <summary>
        /// Column(Name = "Config") stores ConfigK in a column named Config, the same as its table,
        /// so SQL or filters written by column name must use Config.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(Name = "Config")]
        public bool ConfigK { get { return configK; } set { SetProperty(ref configK, value); } }

        /// <summary>
        /// 语言
        /// </summary>
        private string language;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string Language { get => language; set => SetProperty(ref language, value); }

        private string _fjson;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 3000)]
        public string fjson { get => _fjson; set => SetProperty(ref _fjson, value); }
        /// <summary>
        /// These three nullable ints use backing fields declared further down. Field order has no
        /// effect, and each starts as null because none has an initializer.
        /// </summary>
        [JsonProperty]
        public int? ProductionRecord { get => productionRecord; set => SetProperty(ref productionRecord, value); }
        [JsonProperty]
        public int? FeePaymentRecord { get => feePaymentRecord; set => SetProperty(ref feePaymentRecord, value); }
        [JsonProperty]
        public int? SalesRecord { get => salesRecord; set => SetProperty(ref salesRecord, value); }
        private int? productionRecord;
        private int? feePaymentRecord;
        private int? salesRecord;

        /// <summary>
        /// Unlike the record counters above, user_hide starts as false rather than null.
        /// </summary>
        private bool? user_hide = false;
        [JsonProperty]
        public bool? User_hide { get => user_hide; set => SetProperty(ref user_hide, value); }

        private bool _webaut;
        [JsonProperty]
        public bool webaut { get => _webaut; set => SetProperty(ref _webaut, value); }

        private string pic;//备用的
        #region status
        /// <summary>
        /// Same ignored, force-notifying PIC as in CategoriesLite: it never reaches the database
        /// and always raises PropertyChanged on assignment.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIgnore = true)]
        public string PIC
        { get { return pic; } set { SetProperty(ref pic, value, force: true); } }//force:强制推送更改 

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIgnore = true)]

        public bool Synced { get; set; }
        #endregion status
        [JsonProperty]
        public int? SellerID { get; set; }

        /// <summary>
        /// Navigate("EmployeeID") tells FreeSql that ExpenseIncome rows link to this row through
        /// their EmployeeID property. The list has no JsonProperty, so under OptIn it is never
        /// serialized, and it stays null until it is loaded or assigned.
        /// </summary>
        [FreeSql.DataAnnotations.Navigate("EmployeeID")]
        public virtual List<ExpenseIncome> ExpenseIncomes { get; set; }

        /// <summary>
        /// Same logic as CategoriesLite.SetProperty. Each class keeps its own copy because each
        /// raises its own PropertyChanged event.
        /// </summary>
        protected bool SetProperty<List>(ref List backingStore, List value,
            [CallerMemberName] string propertyName = "",
            Action? onChanged = null, bool force = false)
        {
            if (!force && EqualityComparer<List>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        // This method is called by the Set accessor of each property.
        // The CallerMemberName attribute that is applied to the optional propertyName
        // parameter causes the property name of the caller to be substituted as an argument.
        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Same local-copy pattern as in CategoriesLite, so an unsubscribe racing with this
            // call cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler == null) return;

            handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// A Config view with just the login name and the key. It lacks JsonObject OptIn, so
    /// Newtonsoft.Json uses its default rules for public properties.
    /// </summary>
    [Table(Name = "Config", DisableSyncStructure = true)]
    public class ConfigNameOnly
    {
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string UserID { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int EmployeeID { get; set; }
    }

}
