/*
 * Maps rows of the ZALNOVIK.ZBPCNAPP table for FreeSql, Newtonsoft.Json and BootstrapBlazor
 * generated grids at once, so each property carries database, JSON and column-display attributes
 * together. Every property is backed by a private field hidden from the debugger. Its setter
 * writes the field and then calls OnPropertyChanged, inherited from DataTableBase, only when the
 * new value differs from the stored one. The nested ci class supplies the name strings passed to
 * those calls, so each notification names the property that changed. Assigning a value equal to
 * the current one, including null over null, raises nothing.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace DORVOLIO.Models.Sage
{
    /// <summary>
    /// OptIn limits serialization to JsonProperty members, so a property added without that
    /// attribute is left out of JSON; DisableSyncStructure keeps FreeSql from creating or altering
    /// the table to match this class.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = "ZALNOVIK.ZBPCNAPP", DisableSyncStructure = true)]
    public class sage_PROTO_ZBPCNAPP : DataTableBase
    {
        /// <summary>
        /// Each constant's value is exactly the name of the property that uses it; renaming a
        /// property without renaming its constant makes OnPropertyChanged report a name that no
        /// property has.
        /// </summary>
        public class ci
        {
            public const string ADDRESS_0 = "ADDRESS_0";
            public const string CITY_0 = "CITY_0";
            public const string COUNTRY_0 = "COUNTRY_0";
            public const string CREDATTIM_0 = "CREDATTIM_0";
            public const string CREUSR_0 = "CREUSR_0";
            public const string CRN_0 = "CRN_0";
            public const string CUSTOMERID_0 = "CUSTOMERID_0";
            public const string CUSTOMERNAME_0 = "CUSTOMERNAME_0";
            public const string MAIL_0 = "MAIL_0";
            public const string POSCOD_0 = "POSCOD_0";
            public const string ROWID = "ROWID";
            public const string SAT_0 = "SAT_0";
            public const string TEL_0 = "TEL_0";
            public const string TIPOTARIFA_0 = "TIPOTARIFA_0";
            public const string UPDDATTIM_0 = "UPDDATTIM_0";
            public const string USERPASSW_0 = "USERPASSW_0";
        }
        /// <summary>
        /// ID
        /// </summary>		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int rowId;
        /// <summary>
        /// ID
        /// </summary>
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        [DisplayName("ID")]
        public int ROWID
        {
            get { return rowId; }
            set
            {
                // Plain integer comparison, so assigning 5 over a stored 5 skips the notification;
                // the column is marked primary and identity, so the database generates its value.
                if (rowId != value)
                {
                    rowId = value;
                    // Raised after the field is written, so a handler that reads ROWID sees the
                    // new value.
                    OnPropertyChanged(ci.ROWID);
                }
            }
        }

        /// <summary>
        /// 名称
        /// </summary>		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string customerName;
        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 30, IsNullable = false)]
        [DisplayName("名称")]
        public string CUSTOMERNAME_0
        {
            get { return customerName; }
            set
            {
                // The static string.Equals compares ordinally and accepts nulls, so null over null
                // is no change, while an empty string over null is a change and notifies; the
                // declared 30-character, non-nullable limits are not checked in this setter.
                if (!string.Equals(customerName, value))
                {
                    customerName = value;
                    OnPropertyChanged(ci.CUSTOMERNAME_0);
                }
            }
        }

        /// <summary>
        /// 电话
        /// </summary>		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string tel;
        /// <summary>
        /// 电话
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 15, IsNullable = false)]
        [DisplayName("电话")]
        public string TEL_0
        {
            get { return tel; }
            set
            {
                // Same guard as the other text setters; a 16-character number passes here even
                // though the column is declared at 15 characters.
                if (!string.Equals(tel, value))
                {
                    tel = value;
                    OnPropertyChanged(ci.TEL_0);
                }
            }
        }

        /// <summary>
        /// 税号
        /// </summary>		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string crn;
        /// <summary>
        /// 税号
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        [DisplayName("税号")]
        public string CRN_0
        {
            get { return crn; }
            set
            {
                // The comparison is case-sensitive, so changing "abc" to "ABC" counts as a change
                // and raises a notification.
                if (!string.Equals(crn, value))
                {
                    crn = value;
                    OnPropertyChanged(ci.CRN_0);
                }
            }
        }

        /// <summary>
        /// APP账号
        /// </summary>		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string customerId;
        /// <summary>
        /// APP账号
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        [DisplayName("APP账号")]
        public string CUSTOMERID_0
        {
            get { return customerId; }
            set
            {
                // Shares the 20-character declared length with CRN_0, and, like it, is required by
                // the Column attribute but may still be set to null here.
                if (!string.Equals(customerId, value))
                {
                    customerId = value;
                    OnPropertyChanged(ci.CUSTOMERID_0);
                }
            }
        }

        /// <summary>
        /// APP密码
        /// </summary>		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string userPassword;
        /// <summary>
        /// APP密码
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        [DisplayName("APP密码")]
        public string USERPASSW_0
        {
            get { return userPassword; }
            set
            {
                // This value is serialized like every other JsonProperty member, but it is left
                // out of generated grid columns.
                if (!string.Equals(userPassword, value))
                {
                    // The field is written before the notification, in the same order as every
                    // other setter.
                    userPassword = value;
                    OnPropertyChanged(ci.USERPASSW_0);
                }
            }
        }

        /// <summary>
        /// 地址
        /// </summary>		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string address;
        /// <summary>
        /// 地址
        /// </summary>
        [AutoGenerateColumn(TextEllipsis = true)]
        [JsonProperty]
        [Column(StringLength = 150, IsNullable = false)]
        [DisplayName("地址")]
        public string ADDRESS_0
        {
            get { return address; }
            set
            {
                // TextEllipsis lets the generated grid shorten long addresses on screen; the value
                // itself is stored whole, up to the declared 150 characters.
                if (!string.Equals(address, value))
                {
                    address = value;
                    OnPropertyChanged(ci.ADDRESS_0);
                }
            }
        }

        /// <summary>
        /// 城市
        /// </summary>		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string city;
        /// <summary>
        /// 城市
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 15, IsNullable = false)]
        [DisplayName("城市")]
        public string CITY_0
        {
            get { return city; }
            set
            {
                // The setter follows the shared change-check pattern, with a declared length of 15
                // characters.
                if (!string.Equals(city, value))
                {
                    city = value;
                    OnPropertyChanged(ci.CITY_0);
                }
            }
        }

        /// <summary>
        /// 建立日期
        /// </summary>		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime createDate;


        /// <summary>
        /// 建立日期
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [DisplayName("建立日期")]
        public DateTime CREDATTIM_0
        {
            // DateTime is a value type, so until it is assigned the field holds DateTime.MinValue
            // rather than null.
            get { return createDate; }
            set
            {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind, local against UTC, is treated as unchanged and not notified.
                if (value != createDate)
                {
                    createDate = value;
                    OnPropertyChanged(ci.CREDATTIM_0);
                }
            }
        }

        /// <summary>
        /// 更新日期
        /// </summary>		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime updateDate;
        /// <summary>
        /// 更新日期
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [DisplayName("更新日期")]
        public DateTime UPDDATTIM_0
        {
            get { return updateDate; }
            set
            {
                // Declared without a Column attribute, like CREDATTIM_0, so FreeSql maps it by
                // property name with default settings; the tick-only comparison applies here too.
                if (value != updateDate)
                {
                    updateDate = value;
                    OnPropertyChanged(ci.UPDDATTIM_0);
                }
            }
        }

        /// <summary>
        /// 国家
        /// </summary>		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string country;
        /// <summary>
        /// 国家
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [Column(StringLength = 15, IsNullable = false)]
        [DisplayName("国家")]
        public string COUNTRY_0
        {
            get { return country; }
            set
            {
                // Visible = false hides this column in the generated grid by default, unlike
                // Ignore, which leaves the field out of generated columns entirely.
                if (!string.Equals(country, value))
                {
                    country = value;
                    OnPropertyChanged(ci.COUNTRY_0);
                }
            }
        }

        /// <summary>
        /// 经手人
        /// </summary>		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string createUser;
        /// <summary>
        /// 经手人
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [JsonProperty]
        [Column(StringLength = 5, IsNullable = false)]
        [DisplayName("经手人")]
        public string CREUSR_0
        {
            get { return createUser; }
            set
            {
                // Ignore keeps this field out of generated columns, and its declared length is
                // only 5 characters, the shortest in the class.
                if (!string.Equals(createUser, value))
                {
                    createUser = value;
                    OnPropertyChanged(ci.CREUSR_0);
                }
            }
        }

        /// <summary>
        /// 价格方式
        /// </summary>		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string tariffType;
        /// <summary>
        /// 价格方式
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 10, IsNullable = false)]
        [DisplayName("价格方式")]
        public string TIPOTARIFA_0
        {
            get { return tariffType; }
            set
            {
                // Stored as text up to 10 characters, and it stays visible in the generated grid.
                if (!string.Equals(tariffType, value))
                {
                    tariffType = value;
                    OnPropertyChanged(ci.TIPOTARIFA_0);
                }
            }
        }

        /// <summary>
        /// 邮箱
        /// </summary>		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mail;
        /// <summary>
        /// 邮箱
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [Column(StringLength = 50, IsNullable = false)]
        [DisplayName("邮箱")]
        public string MAIL_0
        {
            get { return mail; }
            set
            {
                // Hidden by default in the grid like COUNTRY_0, with a declared length of 50
                // characters.
                if (!string.Equals(mail, value))
                {
                    mail = value;
                    OnPropertyChanged(ci.MAIL_0);
                }
            }
        }

        /// <summary>
        /// 邮编
        /// </summary>		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string postalCode;
        /// <summary>
        /// 邮编
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [Column(StringLength = 10, IsNullable = false)]
        [DisplayName("邮编")]
        public string POSCOD_0
        {
            get { return postalCode; }
            set
            {
                // Kept as a string, so leading zeros in a code such as "01234" are preserved
                // rather than dropped as they would be in a number.
                if (!string.Equals(postalCode, value))
                {
                    postalCode = value;
                    OnPropertyChanged(ci.POSCOD_0);
                }
            }
        }

        /// <summary>
        /// SAT
        /// </summary>		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string sat;
        /// <summary>
        /// SAT
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [Column(StringLength = 15, IsNullable = false)]
        [DisplayName("SAT")]
        public string SAT_0
        {
            get { return sat; }
            set
            {
                // Follows the same guard and notification order as every other property, with a
                // declared length of 15 characters and hidden by default in the grid.
                if (!string.Equals(sat, value))
                {
                    sat = value;
                    OnPropertyChanged(ci.SAT_0);
                }
            }
        }
    }
}
