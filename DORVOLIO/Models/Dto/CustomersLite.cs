using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using ci = DORVOLIO.API.ci;
using DORVOLIO.Models.Entity;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// Maps the class to the Customers table; DisableSyncStructure stops FreeSql from creating or
    /// altering that table's structure from this class, so schema changes made here do not reach
    /// the database.
    /// </summary>
    [FreeSql.DataAnnotations.Table(Name = "Customers", DisableSyncStructure = true)]
    public class CustomersLite : CustomersBase
    {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fwi;

        /// <summary>
        /// Stored in a column limited to 128 characters; the display label reads "payment method".
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("付款方式")]
        [FreeSql.DataAnnotations.Column(StringLength = 128)]
        public System.String PaymentType
        {
            set
            {
                // Ordinal comparison is case- and culture-sensitive, so changing "Cash" to "cash"
                // counts as a change and raises a notification, while assigning null over null
                // returns early.
                if (global::System.String.Equals(fwi, value, global::System.StringComparison.Ordinal)) return;
                fwi = value;
                OnPropertyChanged(ci.PaymentType);
            }
            get => fwi;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<global::System.DateTime> fwj;

        /// <summary>
        /// IsIgnore keeps this value out of FreeSql reads and writes, but JsonProperty still
        /// carries it through JSON, so it lives only in memory and in serialized payloads.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("付款日")]
        [FreeSql.DataAnnotations.Column(IsIgnore = true)]
        public System.Nullable<global::System.DateTime> PayDate
        {
            set
            {
                // Nullable.Equals treats two nulls as equal and otherwise compares the DateTime
                // values, and DateTime equality ignores Kind. So a UTC and a local value with the
                // same ticks count as unchanged and raise no notification.
                if (global::System.Nullable.Equals(fwj, value)) return;
                fwj = value;
                OnPropertyChanged(ci.PayDate);
            }
            get => fwj;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fwk;

        /// <summary>
        /// Visible = false generates the table column but hides it by default. Order 14 through 17
        /// place the extra address fields one after another.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 14)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("地址2")]
        [FreeSql.DataAnnotations.Column(StringLength = 500)]
        public System.String Address2
        {
            set
            {
                if (global::System.String.Equals(fwk, value, global::System.StringComparison.Ordinal)) return;
                fwk = value;
                OnPropertyChanged(ci.Address2);
            }
            get => fwk;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fwl;

        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 15)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("地址3")]
        [FreeSql.DataAnnotations.Column(StringLength = 500)]
        public System.String Address3
        {
            set
            {
                if (global::System.String.Equals(fwl, value, global::System.StringComparison.Ordinal)) return;
                fwl = value;
                OnPropertyChanged(ci.Address3);
            }
            get => fwl;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fwm;

        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 16)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("地址4")]
        [FreeSql.DataAnnotations.Column(StringLength = 500)]
        public System.String Address4
        {
            set
            {
                if (global::System.String.Equals(fwm, value, global::System.StringComparison.Ordinal)) return;
                fwm = value;
                OnPropertyChanged(ci.Address4);
            }
            get => fwm;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fwn;

        /// <summary>
        /// AddressNumber is capped at 50 characters in the database column.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 17)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("门牌号")]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public System.String AddressNumber
        {
            set
            {
                if (global::System.String.Equals(fwn, value, global::System.StringComparison.Ordinal)) return;
                fwn = value;
                OnPropertyChanged(ci.AddressNumber);
            }
            get => fwn;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fwo;

        /// <summary>
        /// No FreeSql Column attribute here, so the column length is left to FreeSql's default for
        /// strings. TextEllipsis with Width 100 keeps long addresses to one truncated cell in the
        /// generated table.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Order = 19, Visible = false, TextEllipsis = true, Width = 100)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("邮箱")]
        public System.String email
        {
            set
            {
                if (global::System.String.Equals(fwo, value, global::System.StringComparison.Ordinal)) return;
                fwo = value;
                OnPropertyChanged(ci.email);
            }
            get => fwo;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fwp;

        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 20)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("邮箱2")]
        public System.String email2
        {
            set
            {
                if (global::System.String.Equals(fwp, value, global::System.StringComparison.Ordinal)) return;
                fwp = value;
                OnPropertyChanged(ci.email2);
            }
            get => fwp;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fwq;

        /// <summary>
        /// StringLength -1 asks FreeSql for its unlimited-length text type, unlike the bounded
        /// address columns above; the display label reads "email 3".
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 21)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("邮箱3")]
        [FreeSql.DataAnnotations.Column(StringLength = -1)]
        public System.String emailAtt
        {
            set
            {
                if (global::System.String.Equals(fwq, value, global::System.StringComparison.Ordinal)) return;
                fwq = value;
                OnPropertyChanged(ci.emailAtt);
            }
            get => fwq;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> fwr;

        /// <summary>
        /// Nullable, so a customer may have no assigned employee; the display label reads
        /// "salesperson".
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 22)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("业务员")]
        public System.Nullable<int> EmployeeID
        {
            set
            {
                if (global::System.Nullable.Equals(fwr, value)) return;
                fwr = value;
                OnPropertyChanged(ci.EmployeeID);
            }
            get => fwr;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fws;

        /// <summary>
        /// Fax is limited to 24 characters in the database.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 23)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("传真")]
        [FreeSql.DataAnnotations.Column(StringLength = 24)]
        public System.String Fax
        {
            set
            {
                if (global::System.String.Equals(fws, value, global::System.StringComparison.Ordinal)) return;
                fws = value;
                OnPropertyChanged(ci.Fax);
            }
            get => fws;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fwt;

        /// <summary>
        /// The three generic field properties carry their meaning only in their display labels:
        /// region ISO code here, bank account number for field2 and customer star rating for
        /// field3.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 24)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("地区ISO代码")]
        public System.String field1
        {
            set
            {
                if (global::System.String.Equals(fwt, value, global::System.StringComparison.Ordinal)) return;
                fwt = value;
                OnPropertyChanged(ci.field1);
            }
            get => fwt;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fwu;

        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 25)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("银行账号")]
        public System.String field2
        {
            set
            {
                if (global::System.String.Equals(fwu, value, global::System.StringComparison.Ordinal)) return;
                fwu = value;
                OnPropertyChanged(ci.field2);
            }
            get => fwu;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fwv;

        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 26)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("客户星级")]
        public System.String field3
        {
            set
            {
                if (global::System.String.Equals(fwv, value, global::System.StringComparison.Ordinal)) return;
                fwv = value;
                OnPropertyChanged(ci.field3);
            }
            get => fwv;
        }

        /// <summary>
        /// Starts as null and is created on first read by the getter below, so callers of fjson
        /// never receive null.
        /// </summary>
        private DORVOLIO.Models.CustomersfJson _fJson;

        /// <summary>
        /// JsonMap makes FreeSql store the whole object as serialized JSON in a single column, and
        /// StringLength -2 selects a text type for that column rather than a bounded length.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("用户组")]
        [FreeSql.DataAnnotations.JsonMap]
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = -2)]
        public DORVOLIO.Models.CustomersfJson fjson
        {
            get
            {
                // Lazily creates the instance and caches it in _fJson, so later reads return the
                // same object and changes made through it persist.
                try
                {
                    _fJson = _fJson ?? new DORVOLIO.Models.CustomersfJson();
                    return _fJson;
                }
                catch (Exception)
                {
                    // If construction throws, a fresh instance is returned but not cached, so
                    // every read in that state yields a new, separate object.
                    return new DORVOLIO.Models.CustomersfJson();
                }
            }
            set
            {
                // The static Equals first checks reference identity, then calls the instance
                // Equals, so assigning the current object again raises no notification.
                if (Equals(_fJson, value)) return;
                // A null assignment is replaced with an empty instance, which keeps the getter's
                // non-null rule.
                _fJson = value ?? new DORVOLIO.Models.CustomersfJson();
                OnPropertyChanged(ci.fjson);
            }
        }

        /// <summary>
        /// Nullable backing field initialised to false; the bool property above it can never write
        /// null into it.
        /// </summary>
        private System.Nullable<bool> _hide = false;

        [BootstrapBlazor.Components.AutoGenerateColumn(Order = 27, Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("隐藏")]
        public System.Boolean hide
        {
            set
            {
                // Compares against the getter's value rather than the raw field, so a null field
                // reads as false and assigning false returns early.
                if (hide == value) return;
                _hide = value;
                OnPropertyChanged(ci.hide);
            }
            get => _hide.GetValueOrDefault();
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fww;

        /// <summary>
        /// Despite its name, the display label reads "prepaid usage record", and StringLength -1
        /// gives it an unlimited-length text column.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 28, Width = 100)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("预付费使用记录")]
        [FreeSql.DataAnnotations.Column(StringLength = -1)]
        public System.String HomePage
        {
            set
            {
                if (global::System.String.Equals(fww, value, global::System.StringComparison.Ordinal)) return;
                fww = value;
                OnPropertyChanged(ci.HomePage);
            }
            get => fww;
        }

        /// <summary>
        /// Starts at 0m so a new customer reads as having no consumption rather than null.
        /// </summary>
        private System.Nullable<decimal> _ConsumerOnOrder = 0m;

        [BootstrapBlazor.Components.AutoGenerateColumn(Order = 29, Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("消费合计")]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public System.Nullable<decimal> ConsumerOnOrder
        {
            // Decimal amounts are stored as decimal(19,4), keeping four places after the decimal
            // point.
            set
            {
                if (global::System.Nullable.Equals(_ConsumerOnOrder, value)) return;
                _ConsumerOnOrder = value;
                // NeedPay has no storage of its own for reads, so it must be notified whenever one
                // of its inputs changes, or bound views would keep showing the old balance.
                OnPropertyChanged(ci.NeedPay);
                OnPropertyChanged(ci.ConsumerOnOrder);
            }
            // Null is accepted and stored, but reads return 0: assigning null over 0m stores null
            // and raises a notification, yet the getter still returns 0.
            get => _ConsumerOnOrder.GetValueOrDefault();
        }

        private System.Nullable<decimal> _ConsumerOnPurchase = 0m;

        /// <summary>
        /// Display label reads "prepayment". Unlike ConsumerOnOrder and Prepaid, changing it raises
        /// no NeedPay notification, because the NeedPay getter does not read this amount.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Order = 29, Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("预付款")]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public System.Nullable<decimal> ConsumerOnPurchase
        {
            set
            {
                if (global::System.Nullable.Equals(_ConsumerOnPurchase, value)) return;
                _ConsumerOnPurchase = value;
                OnPropertyChanged(ci.ConsumerOnPurchase);
            }
            get => _ConsumerOnPurchase.GetValueOrDefault();
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<global::System.DateTime> fwx;

        /// <summary>
        /// No Visible = false, so this is one of the few columns shown by default in the generated
        /// table.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Order = 29)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("最后消费日期")]
        public System.Nullable<global::System.DateTime> LastPurchaseDate
        {
            set
            {
                if (global::System.Nullable.Equals(fwx, value)) return;
                fwx = value;
                OnPropertyChanged(ci.LastPurchaseDate);
            }
            get => fwx;
        }

        private System.Nullable<bool> _Order = true;

        /// <summary>
        /// Private, yet JsonProperty makes Newtonsoft.Json serialize and deserialize it. No
        /// BootstrapBlazor or FreeSql attribute is applied here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        private System.Boolean? Order
        {
            set
            {
                if (global::System.Nullable.Equals(_Order, value)) return;
                _Order = value;
                OnPropertyChanged(ci.Order);
            }
            // Null reads as true, matching the initial value of the backing field.
            get => _Order.GetValueOrDefault(true);
        }

        private System.Nullable<decimal> _Prepaid = 0m;

        [BootstrapBlazor.Components.AutoGenerateColumn(Order = 29, Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("已付款")]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public System.Nullable<decimal> Prepaid
        {
            // Display label reads "paid". The same rule as ConsumerOnOrder applies: null is stored
            // but reads as 0, and NeedPay is notified before Prepaid.
            set
            {
                if (global::System.Nullable.Equals(_Prepaid, value)) return;
                _Prepaid = value;
                OnPropertyChanged(ci.NeedPay);
                OnPropertyChanged(ci.Prepaid);
            }
            get => _Prepaid.GetValueOrDefault();
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fwy;

        /// <summary>
        /// Remarks use an unlimited-length text column and an ellipsized 100-wide table cell, so
        /// long notes neither fail to save nor stretch the table.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Order = 29, TextEllipsis = true, Width = 100, Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("备注")]
        [FreeSql.DataAnnotations.Column(StringLength = -1)]
        public System.String Remark
        {
            set
            {
                if (global::System.String.Equals(fwy, value, global::System.StringComparison.Ordinal)) return;
                fwy = value;
                OnPropertyChanged(ci.Remark);
            }
            get => fwy;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<global::System.DateTime> fwz;

        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 29)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("生日")]
        public System.Nullable<global::System.DateTime> Birthday
        {
            set
            {
                if (global::System.Nullable.Equals(fwz, value)) return;
                fwz = value;
                OnPropertyChanged(ci.Birthday);
            }
            get => fwz;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<global::System.DateTime> fxa;

        /// <summary>
        /// Display label reads "birthday card use date". Stored separately from Birthday, so the
        /// two dates change independently.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 29)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("生日卡使用日期")]
        public System.Nullable<global::System.DateTime> UseBirthdayGift
        {
            set
            {
                if (global::System.Nullable.Equals(fxa, value)) return;
                fxa = value;
                OnPropertyChanged(ci.UseBirthdayGift);
            }
            get => fxa;
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<global::System.DateTime> fxb;

        /// <summary>
        /// Display label reads "VIP expiry date". Null means no expiry date is set.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 29)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("VIP过期日")]
        public System.Nullable<global::System.DateTime> VipExpDate
        {
            set
            {
                if (global::System.Nullable.Equals(fxb, value)) return;
                fxb = value;
                OnPropertyChanged(ci.VipExpDate);
            }
            get => fxb;
        }

        /// <summary>
        /// Same scheme as _hide: a nullable field behind a plain bool property, so reads yield
        /// false when nothing was ever set.
        /// </summary>
        private System.Nullable<bool> _app = false;

        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 29)]
        [Newtonsoft.Json.JsonProperty]
        public System.Boolean app
        {
            set
            {
                if (app == value) return;
                _app = value;
                OnPropertyChanged(ci.app);
            }
            get => _app.GetValueOrDefault();
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fxc;

        /// <summary>
        /// username and pw are plain strings with no FreeSql column settings; the setters store the
        /// value exactly as assigned, with no trimming or transformation.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 29)]
        [Newtonsoft.Json.JsonProperty]
        public System.String username
        {
            set
            {
                if (global::System.String.Equals(fxc, value, global::System.StringComparison.Ordinal)) return;
                fxc = value;
                OnPropertyChanged(ci.username);
            }
            get => fxc;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fxd;

        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 29)]
        [Newtonsoft.Json.JsonProperty]
        public System.String pw
        {
            set
            {
                if (global::System.String.Equals(fxd, value, global::System.StringComparison.Ordinal)) return;
                fxd = value;
                OnPropertyChanged(ci.pw);
            }
            get => fxd;
        }

        private System.String pic;

        /// <summary>
        /// Excluded from generated table columns and from the database, but still serialized to
        /// JSON, so it exists only in memory and in payloads.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Ignore = true)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("图片")]
        [FreeSql.DataAnnotations.Column(IsIgnore = true)]
        public System.String PIC
        {
            set
            {
                // The early-return check runs before SetProperty, so an unchanged value skips both
                // the base-class write and the explicit notification.
                if (global::System.String.Equals(pic, value, global::System.StringComparison.Ordinal)) return;
                // The field is written through the base class's SetProperty, then
                // OnPropertyChanged is called explicitly on the next line.
                SetProperty(ref pic, value);
                OnPropertyChanged(ci.PIC);
            }
            get
            {
                return pic;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool fxe;

        /// <summary>
        /// Not mapped to a column and hidden from the table; a plain bool that starts false for
        /// every new instance, including those loaded from the database.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Ignore = true)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("同步标识")]
        [FreeSql.DataAnnotations.Column(IsIgnore = true)]
        public bool Synced
        {
            set
            {
                if (fxe == value) return;
                fxe = value;
                OnPropertyChanged(ci.Synced);
            }
            get => fxe;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fxf;

        /// <summary>
        /// Capped at 450 characters in the database column.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 29)]
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 450)]
        public System.String UUID
        {
            set
            {
                if (global::System.String.Equals(fxf, value, global::System.StringComparison.Ordinal)) return;
                fxf = value;
                OnPropertyChanged(ci.UUID);
            }
            get => fxf;
        }

        /// <summary>
        /// Starts at 1, and the getter returns 1 for null, so SellerID never reads as null or 0
        /// unless 0 is assigned.
        /// </summary>
        private System.Nullable<int> _SellerID = 1;

        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 29)]
        [Newtonsoft.Json.JsonProperty]
        public System.Nullable<int> SellerID
        {
            set
            {
                if (global::System.Nullable.Equals(_SellerID, value)) return;
                _SellerID = value;
                OnPropertyChanged(ci.SellerID);
            }
            get => _SellerID.GetValueOrDefault(1);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fxg;

        /// <summary>
        /// The properties suffixed II form a second set of name, phone and address fields, each
        /// stored and notified independently of the primary fields on CustomersBase.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 29)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("名称II")]
        public System.String CompanyNameII
        {
            set
            {
                if (global::System.String.Equals(fxg, value, global::System.StringComparison.Ordinal)) return;
                fxg = value;
                OnPropertyChanged(ci.CompanyNameII);
            }
            get => fxg;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fxh;

        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 29)]
        [System.ComponentModel.DisplayName("电话II")]
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "varchar(50)")]
        public System.String PhoneII
        {
            set
            {
                if (global::System.String.Equals(fxh, value, global::System.StringComparison.Ordinal)) return;
                fxh = value;
                OnPropertyChanged(ci.PhoneII);
            }
            get => fxh;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fxi;

        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 29)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("地址II")]
        public System.String AddressII
        {
            set
            {
                if (global::System.String.Equals(fxi, value, global::System.StringComparison.Ordinal)) return;
                fxi = value;
                OnPropertyChanged(ci.AddressII);
            }
            get => fxi;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fxj;

        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 29)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("门牌号II")]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public System.String AddressNumberII
        {
            set
            {
                if (global::System.String.Equals(fxj, value, global::System.StringComparison.Ordinal)) return;
                fxj = value;
                OnPropertyChanged(ci.AddressNumberII);
            }
            get => fxj;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fxk;

        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 29)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("楼层,公寓,套房II")]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public System.String AddressFloorRoomII
        {
            set
            {
                if (global::System.String.Equals(fxk, value, global::System.StringComparison.Ordinal)) return;
                fxk = value;
                OnPropertyChanged(ci.AddressFloorRoomII);
            }
            get => fxk;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fxl;

        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 29)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("城市II")]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public System.String CityII
        {
            set
            {
                if (global::System.String.Equals(fxl, value, global::System.StringComparison.Ordinal)) return;
                fxl = value;
                OnPropertyChanged(ci.CityII);
            }
            get => fxl;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fxm;

        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 29)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("地区II")]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public System.String RegionII
        {
            set
            {
                if (global::System.String.Equals(fxm, value, global::System.StringComparison.Ordinal)) return;
                fxm = value;
                OnPropertyChanged(ci.RegionII);
            }
            get => fxm;
        }

        /// <summary>
        /// Starts as "ES", so new customers carry this country value until it is overwritten;
        /// assigning null clears it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fxn = "ES";

        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 29)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("国家II")]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public System.String CountryII
        {
            set
            {
                if (global::System.String.Equals(fxn, value, global::System.StringComparison.Ordinal)) return;
                fxn = value;
                OnPropertyChanged(ci.CountryII);
            }
            get => fxn;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fxo;

        /// <summary>
        /// Postal code is capped at 10 characters in the database column.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 29)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("邮编II")]
        [FreeSql.DataAnnotations.Column(StringLength = 10)]
        public System.String PostalCodeII
        {
            set
            {
                if (global::System.String.Equals(fxo, value, global::System.StringComparison.Ordinal)) return;
                fxo = value;
                OnPropertyChanged(ci.PostalCodeII);
            }
            get => fxo;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fxp;

        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false, Order = 29)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("税号II")]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public System.String TaxNumberII
        {
            set
            {
                if (global::System.String.Equals(fxp, value, global::System.StringComparison.Ordinal)) return;
                fxp = value;
                OnPropertyChanged(ci.TaxNumberII);
            }
            get => fxp;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<DORVOLIO.Models.Entity.CustomerPay> fxq;

        /// <summary>
        /// One-to-many navigation: FreeSql matches CustomerPay rows whose CustomerID points at this
        /// customer. It is excluded from table columns and from both Excel exporters.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Ignore = true)]
        [Magicodes.ExporterAndImporter.Core.ExporterHeader(IsIgnore = true)]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true)]
        [FreeSql.DataAnnotations.Navigate(nameof(DORVOLIO.Models.Entity.CustomerPay.CustomerID))]
        public virtual List<DORVOLIO.Models.Entity.CustomerPay> CustomerPays
        {
            set
            {
                // List does not override Equals, so this is a reference check. A different list
                // with the same items still counts as a change and raises a notification.
                if (Equals(fxq, value)) return;
                fxq = value;
                OnPropertyChanged(ci.CustomerPays);
            }
            get => fxq;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<OrdersLite> fxr;

        /// <summary>
        /// Same navigation setup as CustomerPays, matching OrdersLite rows on their CustomerID.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Ignore = true)]
        [Magicodes.ExporterAndImporter.Core.ExporterHeader(IsIgnore = true)]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true)]
        [FreeSql.DataAnnotations.Navigate(nameof(OrdersLite.CustomerID))]
        public virtual List<OrdersLite> Orderss
        {
            set
            {
                if (Equals(fxr, value)) return;
                fxr = value;
                OnPropertyChanged(ci.Orderss);
            }
            get => fxr;
        }

        /// <summary>
        /// Written only by the NeedPay setter; the NeedPay getter computes its value instead of
        /// reading this field.
        /// </summary>
        private decimal needPay;

        /// <summary>
        /// Readonly in the generated table and not mapped to a column, so it is shown as a computed
        /// figure and never stored.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Order = 29, Readonly = true, Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIgnore = true)]
        [System.ComponentModel.DisplayName("欠款")]
        public decimal NeedPay
        {
            set
            {
                if (global::System.Decimal.Equals(needPay, value)) return;
                // notifyPropertyChanged: false suppresses any notification inside SetProperty, so
                // the explicit call on the next line raises the only one.
                SetProperty(ref needPay, value, nameof(NeedPay), notifyPropertyChanged: false);
                OnPropertyChanged(ci.NeedPay);
            }
            // Computed as ConsumerOnOrder minus Prepaid: with 150 consumed and 100 paid it reads
            // 50, and with 200 paid it reads -50, a credit. Null amounts read as 0 through their
            // getters.
            get => default(decimal) - Prepaid.GetValueOrDefault() + ConsumerOnOrder.GetValueOrDefault();
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DORVOLIO.Enums.enum客户类型2 fxs;

        /// <summary>
        /// MapType stores the enum as its int value in the database, so renumbering enum members
        /// would change the meaning of rows already stored.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("客户类型")]
        [FreeSql.DataAnnotations.Column(MapType = typeof(int))]
        public DORVOLIO.Enums.enum客户类型2 CustomerType
        {
            set
            {
                if (fxs == value) return;
                fxs = value;
                OnPropertyChanged(ci.CustomerType);
            }
            get => fxs;
        }

        /// <summary>
        /// Starts at 1, but the getter uses GetValueOrDefault() without an argument. Assigning null
        /// therefore makes it read 0, not the initial 1.
        /// </summary>
        private System.Nullable<int> _CusGroup = 1;

        [BootstrapBlazor.Components.AutoGenerateColumn(Order = 29, Readonly = true, Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("分组")]
        public System.Nullable<int> CusGroup
        {
            set
            {
                if (global::System.Nullable.Equals(_CusGroup, value)) return;
                _CusGroup = value;
                OnPropertyChanged(ci.CusGroup);
            }
            get => _CusGroup.GetValueOrDefault();
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String fxt;

        /// <summary>
        /// Short name is capped at 500 characters, hidden by default in the generated table, and
        /// has no Order value.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("简称")]
        [FreeSql.DataAnnotations.Column(StringLength = 500)]
        public System.String ShortName
        {
            set
            {
                if (global::System.String.Equals(fxt, value, global::System.StringComparison.Ordinal)) return;
                fxt = value;
                OnPropertyChanged(ci.ShortName);
            }
            get => fxt;
        }
    }
}
