/*
 * Defines the CustomerPay payment record as a FreeSql entity that is also a Newtonsoft.Json opt-in
 * object, with change notification on every settable property. Each setter compares the new value
 * with its backing field and calls the inherited OnPropertyChanged only when they differ. The
 * customer name is resolved from an explicitly set value first, then from one of two navigation
 * objects loaded through CustomerID. CustomerPayRaw maps to the same table but swaps the typed
 * payment-detail list for its raw string form.
 */
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Shares the "CustomerPay" table with its base, so the same rows can be read with fjson as
    /// unparsed text instead of a list of CustomerPayJson.
    /// </summary>
    [Table(Name = "CustomerPay")]
    [JsonObject(MemberSerialization.OptIn)]
    public class CustomerPayRaw : CustomerPay
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string hfr;
        /// <summary>
        /// The new modifier hides the base list-typed fjson, so which one is used depends on the
        /// static type of the reference: code holding a CustomerPay sees the list, while code
        /// holding a CustomerPayRaw sees the string.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = -2)]
        public new string fjson
        {
            get { return this.hfr; }
            set
            {
                // Ordinal comparison is case-sensitive, so changing "abc" to "ABC" counts as a
                // change and notifies, while null to null does not.
                if (string.Equals(this.hfr, value, global::System.StringComparison.Ordinal))
                    return;
                this.hfr = value;
                this.OnPropertyChanged("fjson");
            }
        }
        #region Change Events
        #endregion //Change Events

        #region Constructors
        #endregion //Constructors
    } //CustomerPayRaw

    /// <summary>
    /// With MemberSerialization.OptIn, only members marked JsonProperty are serialized, so the
    /// Customers and Customers1 navigation objects are left out of JSON output.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class CustomerPay : PayModeBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int hfs;
        [JsonProperty]
        [Column(IsIdentity = true)]
        [DisplayName("付款单号")]
        public int PayID
        {
            get { return this.hfs; }
            set
            {
                if (this.hfs == value)
                    return;
                this.hfs = value;
                this.OnPropertyChanged("PayID");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string hft;
        [JsonProperty]
        [Column(StringLength = 50)]
        [DisplayName("销售员")]
        public string UserID
        {
            get { return this.hft; }
            set
            {
                if (string.Equals(this.hft, value, global::System.StringComparison.Ordinal))
                    return;
                this.hft = value;
                this.OnPropertyChanged("UserID");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<int> hfu;
        [JsonProperty]
        [DisplayName("客户ID")]
        public Nullable<int> CustomerID
        {
            get { return this.hfu; }
            set
            {
                // Nullable.Equals treats two nulls as equal but null and 0 as different, so
                // clearing a value of 0 to null still raises a notification.
                if (global::System.Nullable.Equals(this.hfu, value))
                    return;
                this.hfu = value;
                this.OnPropertyChanged("CustomerID");
            }
        }
        /// <summary>
        /// Backing field shared by CompanyName and CompanyNameOnly, so setting either one changes
        /// what both getters return.
        /// </summary>
        private string companyName;
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("客户")]
        public string CompanyName
        {
            // Falls back in order: an explicitly set name, then the Customers navigation's
            // CompanyName, then "**". For example, with no set name and Customers null, the result
            // is "**". Because the fallback is computed, an empty field here does not mean the
            // customer has no name.
            get { return this.companyName ?? Customers?.CompanyName ?? "**"; }
            set
            {
                if (string.Equals(this.companyName, value, global::System.StringComparison.Ordinal))
                    return;
                this.companyName = value;
                // Both names are raised because the shared field feeds CompanyNameOnly as well as
                // CompanyName.
                this.OnPropertyChanged("CompanyNameOnly");
                this.OnPropertyChanged("CompanyName");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<System.DateTime> hfv;
        [JsonProperty]
        [DisplayName("付款日期")]
        public Nullable<System.DateTime> PayDate
        {
            get { return this.hfv; }
            set
            {
                if (global::System.Nullable.Equals(this.hfv, value))
                    return;
                this.hfv = value;
                this.OnPropertyChanged("PayDate");
            }
        }
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("客户")]
        public string CompanyNameOnly
        {
            // Uses the same fallback chain as CompanyName but reads Customers1 rather than
            // Customers, so the two can differ when only one navigation object is loaded and no
            // name has been set.
            get { return this.companyName ?? Customers1?.CompanyName ?? "**"; }
            set
            {
                if (string.Equals(this.companyName, value, global::System.StringComparison.Ordinal))
                    return;
                this.companyName = value;
                // Only CompanyNameOnly is raised here, even though CompanyName reads the same
                // field.
                this.OnPropertyChanged("CompanyNameOnly");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<decimal> hfw;
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("金额")]
        public Nullable<decimal> Amount
        {
            get { return this.hfw; }
            set
            {
                if (Nullable.Equals(this.hfw, value))
                    return;
                this.hfw = value;
                this.OnPropertyChanged("Amount");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<float> hfx;
        [JsonProperty]
        [DisplayName("折扣金额")]
        public Nullable<float> Discount
        {
            get { return this.hfx; }
            set
            {
                if (Nullable.Equals(this.hfx, value))
                    return;
                this.hfx = value;
                this.OnPropertyChanged("Discount");
            }
        }
        private List<CustomerPayJson> _fJson;
        /// <summary>
        /// JsonMap has FreeSql store the whole list as JSON text in one column, and
        /// AutoGenerateColumn(Ignore) keeps it out of generated BootstrapBlazor table columns.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [JsonMap]
        [JsonProperty]
        [Column(StringLength = -2)]
        [DisplayName("付款详情")]
        public List<CustomerPayJson> fjson
        {
            get
            {
                try
                {
                    // Lazily creates an empty list on first read, so callers never receive null
                    // and items they add to the returned list are kept on the entity.
                    _fJson = _fJson ?? new List<CustomerPayJson>();
                    return _fJson;
                }
                catch (Exception)
                {
                    // 异常时返回空列表，避免调用方空指针
                    return new List<CustomerPayJson>();
                }
            }
            set
            {
                // For lists, object.Equals compares references, so assigning the same list
                // instance again does not notify, even if its contents were changed.
                if (object.Equals(_fJson, value))
                    return;
                // A null assignment is stored as a new empty list, which preserves the non-null
                // rule of the getter.
                _fJson = value ?? new List<CustomerPayJson>(); // 赋值时也保证非null
                this.OnPropertyChanged("fjson");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<decimal> hfy;
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("已付款")]
        public Nullable<decimal> Receivd
        {
            get { return this.hfy; }
            set
            {
                if (Nullable.Equals(this.hfy, value))
                    return;
                this.hfy = value;
                this.OnPropertyChanged("Receivd");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string hfz;
        [JsonProperty]
        [Column(StringLength = -1)]
        [DisplayName("备注")]
        public string Remark
        {
            get { return this.hfz; }
            set
            {
                if (string.Equals(this.hfz, value, global::System.StringComparison.Ordinal))
                    return;
                this.hfz = value;
                this.OnPropertyChanged("Remark");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<int> hga;
        [JsonProperty]
        [DisplayName("状态")]
        public Nullable<int> Status
        {
            get { return this.hga; }
            set
            {
                if (global::System.Nullable.Equals(this.hga, value))
                    return;
                this.hga = value;
                this.OnPropertyChanged("Status");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int hgb;
        [JsonProperty]
        [DisplayName("编号")]
        public int EmployeeID
        {
            get { return this.hgb; }
            set
            {
                if (this.hgb == value)
                    return;
                this.hgb = value;
                this.OnPropertyChanged("EmployeeID");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<System.DateTime> hgc;
        [JsonProperty]
        [DisplayName("单据时间")]
        public Nullable<System.DateTime> OrderDate
        {
            get { return this.hgc; }
            set
            {
                if (global::System.Nullable.Equals(this.hgc, value))
                    return;
                this.hgc = value;
                this.OnPropertyChanged("OrderDate");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Customers hgd;
        [AutoGenerateColumn(Ignore = true)]
        [Navigate(nameof(CustomerID))]
        public virtual Customers Customers
        {
            get { return this.hgd; }
            set
            {
                if (object.Equals(this.hgd, value))
                    return;

                this.hgd = value;
                // Both name properties are raised because either may fall back to data from this
                // object: CompanyName directly, and CompanyNameOnly through the shared field.
                this.OnPropertyChanged("CompanyName");
                this.OnPropertyChanged("CompanyNameOnly");
                this.OnPropertyChanged("Customers");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CustomersNameOnly hge;
        [AutoGenerateColumn(Ignore = true)]
        [Navigate(nameof(CustomerID))]
        public virtual CustomersNameOnly Customers1
        {
            get { return this.hge; }
            set
            {
                if (object.Equals(this.hge, value))
                    return;

                this.hge = value;
                // CompanyName is not raised here, because its getter never reads Customers1.
                this.OnPropertyChanged("CompanyNameOnly");
                this.OnPropertyChanged("Customers1");
            }
        }
        #region Change Events
        #endregion //Change Events

        #region Constructors
        #endregion //Constructors
    } //CustomerPay
}
