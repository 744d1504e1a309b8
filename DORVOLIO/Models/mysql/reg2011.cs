/*
 * Defines the registration record and its history entry. Each reg2011 property keeps its value in
 * a hidden field. Its setter calls the inherited OnPropertyChanged with the matching ci name, and
 * only when the new value differs from the stored one. The attributes on a property set three
 * things at once: its database column type, whether it is written to JSON (the class is opt-in),
 * and how generated grids show it. The table name is not given, so FreeSql's class-name default
 * applies. reg2011_dto names that same table explicitly. The _log navigation pulls log2022 rows
 * whose hddid matches this record's hddid, and Clone returns a shallow copy.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using FreeSql.DatabaseModel;
using Magicodes.ExporterAndImporter.Core;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;

namespace DORVOLIO.Models.mysql {
    /// <summary>
    /// 注册表
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class reg2011 : DataTableBase , ICloneable
    {
        /// <summary>
        /// Holds the exact strings the setters pass to OnPropertyChanged, and each equals its
        /// property's name. Renaming a property without editing its constant makes listeners
        /// receive the old name. Adding a property needs a new constant here as well.
        /// </summary>
        public class ci
        {
            /// <summary>
            /// Starts with an underscore only because the navigation property it names does, and
            /// unlike the others this name is not a table column.
            /// </summary>
            public const string _log = "_log";
            public const string cif = "cif";
            public const string empid = "empid";
            public const string ExpiryDate = "ExpiryDate";
            public const string hddid = "hddid";
            public const string id = "id";
            public const string ip = "ip";
            public const string operatorname = "operatorname";
            public const string password = "password";
            public const string regdate = "regdate";
            public const string regkey = "regkey";
            public const string regkey2 = "regkey2";
            public const string remark1 = "remark1";
            public const string remark2 = "remark2";
            public const string remark22 = "remark22";
            public const string Review = "Review";
            public const string shopname = "shopname";
            public const string type = "type";
            public const string username = "username";
        }

        #region 表字段定义

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;


        /// <summary>
        /// Identity column filled by the database; grids sort newest first by this id by default.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        [AutoGenerateColumn(DefaultSort = true, DefaultSortOrder = SortOrder.Desc)]
        [DisplayName("ID")]
        public int id
        {
            get => _id;
            set
            {
                // A plain int comparison, so setting 0 on a new record, whose field already holds
                // 0, raises nothing.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged(ci.id);
                }
            }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _shopname = string.Empty;


        /// <summary>
        /// Wraps text in grids only for this column, which is the widest text column here at
        /// varchar(255) against 100 for the rest.
        /// </summary>
        [AutoGenerateColumn(TextWrap =true)]
        [JsonProperty]
        [Column(DbType = "varchar(255)")]
        [DisplayName("店名电话")]
        public string shopname
        {
            get => _shopname;
            set
            {
                // Reassigning the same text raises nothing. Setting null over the empty-string
                // default counts as a change and stores null, so the initializer does not keep
                // this non-null.
                if (!string.Equals(_shopname, value, StringComparison.Ordinal))
                {
                    _shopname = value;
                    OnPropertyChanged(ci.shopname);
                }
            }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _cif = string.Empty;


        [JsonProperty]
        [Column(DbType = "varchar(100)")]
        [DisplayName("税号")]
        public string cif
        {
            get => _cif;
            set
            {
                if (!string.Equals(_cif, value, StringComparison.Ordinal))
                {
                    _cif = value;
                    OnPropertyChanged(ci.cif);
                }
            }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _hddid = string.Empty;


        [JsonProperty]
        [Column(DbType = "varchar(100)")]
        [DisplayName("识别码")]
        public string hddid
        {
            get => _hddid;
            set
            {
                if (!string.Equals(_hddid, value, StringComparison.Ordinal))
                {
                    _hddid = value;
                    OnPropertyChanged(ci.hddid);
                }
            }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _regkey = string.Empty;


        [JsonProperty]
        [Column(DbType = "varchar(100)")]
        [DisplayName("注册号")]
        public string regkey
        {
            get => _regkey;
            set
            {
                if (!string.Equals(_regkey, value, StringComparison.Ordinal))
                {
                    _regkey = value;
                    OnPropertyChanged(ci.regkey);
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _regkey2 = string.Empty;


        /// <summary>
        /// Hidden from generated grids but still serialized and stored.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "varchar(100)")]
        [DisplayName("注册号2")]
        [AutoGenerateColumn(Visible = false)]
        public string regkey2
        {
            get => _regkey2;
            set
            {
                if (!string.Equals(_regkey2, value, StringComparison.Ordinal))
                {
                    _regkey2 = value;
                    OnPropertyChanged(ci.regkey2);
                }
            }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _regdate ;


        /// <summary>
        /// No Column attribute, so the database type comes from the mapper's default for a nullable
        /// DateTime.
        /// </summary>
        [JsonProperty]
        [DisplayName("日期")]
        public DateTime? regdate
        {
            get => _regdate;
            set
            {
                // Nullable.Equals treats two nulls as equal, so null to null raises nothing, while
                // null to a date or a date to null does. Two dates with equal ticks but different
                // Kind also count as equal, so that change is not reported.
                if (!Nullable.Equals(_regdate, value))
                {
                    _regdate = value;
                    OnPropertyChanged(ci.regdate);
                }
            }
        }

        /// <summary>
        /// New records start on this enum member until something assigns another.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private 类型 _type = 类型.默认;


        /// <summary>
        /// Because MapType is string and the column is text, the enum is stored as its member name
        /// rather than a number. Renaming a member therefore changes what is written, and rows
        /// holding the old name no longer match any member.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "text",MapType =typeof(string))]
        [DisplayName("类型")]
        public 类型 type
        {
            get => _type;
            set
            {
                // Enum values compare by their underlying value, so only a different member raises
                // the change.
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged(ci.type);
                }
            }
        }

        /// <summary>
        /// Declared before its backing field, unlike the others; order here does not affect mapping
        /// or serialization.
        /// </summary>
        [DisplayName("到期日")]
        [JsonProperty]
        public DateTime? ExpiryDate {
            // Has no Column attribute, so like regdate it takes the mapper's default for a
            // nullable DateTime. The two dates are independent, and setting one never touches the
            // other.
            get => _expiryDate;
            set
            {
                if (!Nullable.Equals(_expiryDate, value))
                {
                    _expiryDate = value;
                    OnPropertyChanged(ci.ExpiryDate);
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _expiryDate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _operatorname = string.Empty;


        /// <summary>
        /// Uses the same varchar(100) as reg2011_dto.operatorname, and both classes write this one
        /// column.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "varchar(100)")]
        [DisplayName("操作员")]
        public string operatorname
        {
            get => _operatorname;
            set
            {
                if (!string.Equals(_operatorname, value, StringComparison.Ordinal))
                {
                    _operatorname = value;
                    OnPropertyChanged(ci.operatorname);
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _empid = string.Empty;


        /// <summary>
        /// The only text-typed string column besides type, so it has no 100-character limit, and it
        /// is hidden from generated grids.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "text")]
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("经手人")]
        public string empid
        {
            get => _empid;
            set
            {
                if (!string.Equals(_empid, value, StringComparison.Ordinal))
                {
                    _empid = value;
                    OnPropertyChanged(ci.empid);
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ip = string.Empty;


        [JsonProperty]
        [Column(DbType = "varchar(100)")]
        [DisplayName("IP")]
        public string ip
        {
            get => _ip;
            set
            {
                if (!string.Equals(_ip, value, StringComparison.Ordinal))
                {
                    _ip = value;
                    OnPropertyChanged(ci.ip);
                }
            }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _password = string.Empty;


        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [Column(DbType = "varchar(100)")]
        [DisplayName("密码")]
        public string password
        {
            get => _password;
            set
            {
                if (!string.Equals(_password, value, StringComparison.Ordinal))
                {
                    _password = value;
                    OnPropertyChanged(ci.password);
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _remark1 = string.Empty;


        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [Column(DbType = "varchar(100)")]
        [DisplayName("备注1")]
        public string remark1
        {
            get => _remark1;
            set
            {
                if (!string.Equals(_remark1, value, StringComparison.Ordinal))
                {
                    _remark1 = value;
                    OnPropertyChanged(ci.remark1);
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _remark2 = string.Empty;


        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [Column(DbType = "varchar(100)")]
        [DisplayName("备注2")]
        public string remark2
        {
            get => _remark2;
            set
            {
                if (!string.Equals(_remark2, value, StringComparison.Ordinal))
                {
                    _remark2 = value;
                    OnPropertyChanged(ci.remark2);
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _remark22 = string.Empty;

        [AutoGenerateColumn(Visible = false)]
        [DisplayName("备注22")]
        [JsonProperty]
        [Column(DbType = "varchar(100)")]
        public string remark22
        {
            get => _remark22;
            set
            {
                if (!string.Equals(_remark22, value, StringComparison.Ordinal))
                {
                    _remark22 = value;
                    OnPropertyChanged(ci.remark22);
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _username = string.Empty;


        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [Column(DbType = "varchar(100)")]
        [DisplayName("用户名")]
        public string username
        {
            get => _username;
            set
            {
                if (!string.Equals(_username, value, StringComparison.Ordinal))
                {
                    _username = value;
                    OnPropertyChanged(ci.username);
                }
            }
        }
        /// <summary>
        /// MemberwiseClone is shallow: strings and dates are shared safely as immutable values, but
        /// the _log list is the same instance in the clone, so editing it in one edits it in both.
        /// </summary>
        public object Clone()
        {
            // Returns object, so callers cast the result back to reg2011 before using it.
            return MemberwiseClone();
        }

        /// <summary>
        /// Has no initializer, so reading _log before the navigation is loaded or assigned gives
        /// null, not an empty list. The property lacks JsonProperty, so under opt-in serialization
        /// the history is never written to JSON.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<log2022> _logs;
        /// <summary>
        /// The history entries are linked by matching hddid values rather than by id, so changing a
        /// record's hddid changes which log entries belong to it.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [Navigate(nameof(hddid))]
        public virtual List<log2022> _log
        {
            get => _logs;
            set
            {
                // Compares list references, not contents: replacing with a new list holding the
                // same entries still raises a change, while changing the existing list in place
                // raises none.
                if (!Equals(_logs, value))
                {
                    _logs = value;
                    OnPropertyChanged(ci._log);
                }
            }
        }

        /// <summary>
        /// Defaults to false rather than null, so a new record counts as not reviewed; null stays
        /// possible once set explicitly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool? _review = false;


        [JsonProperty]
        [DisplayName("审核")]
        public bool? Review
        {
            get => _review;
            set
            {
                // Review has three states (true, false and null), and any move between them raises
                // a change. Setting false on a new record raises nothing, because false is already
                // the default.
                if (!Nullable.Equals(_review, value))
                {
                    _review = value;
                    OnPropertyChanged(ci.Review);  
                }
            }
        }

        #endregion

    }


    /// <summary>
    /// History snapshot of a registration: it carries the same key, type and date fields as
    /// reg2011, so a field added to one usually needs adding to the other to keep history complete.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class log2022 
    {
        /// <summary>
        /// Guid key with no JsonProperty, so it is stored but left out of JSON.
        /// </summary>
        public Guid id {get;set;}

        /// <summary>
        /// log2022 has no base class, so its plain auto-properties raise no change notifications.
        /// It also has no Table attribute, so its table name follows the class name. This is the
        /// only nvarchar column, and at 200 it is wider than the varchar(100) fields.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "nvarchar(200)")]
        public string department { get; set; }

        /// <summary>
        /// A separate field from regdate, and nothing in this class sets either one, so whoever
        /// creates the entry must fill both.
        /// </summary>
        [JsonProperty]
        public DateTime? date { get; set; }


        /// <summary>
        /// Stored as int; it holds a parent record number, while the link used by reg2011 goes
        /// through hddid instead.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "int")]
        public int parID { get; set; }

        [JsonProperty]
        [Column(DbType = "varchar(100)")]
        public string departmentoperatorname { get; set; } = string.Empty;

        [JsonProperty]
        [Column(DbType = "varchar(100)")]

        public string username { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "varchar(255)")]

        public string shopname { get; set; } = string.Empty;

        [JsonProperty]
        [Column(DbType = "varchar(100)")]

        public string cif { get; set; } = string.Empty;

        /// <summary>
        /// Must keep the same type and length as reg2011.hddid, because the _log navigation matches
        /// rows by comparing these two values.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "varchar(100)")]
        public string hddid { get; set; } = string.Empty;

        [JsonProperty]
        [Column(DbType = "varchar(100)")]
        public string regkey { get; set; } = string.Empty;

        [JsonProperty]
        [Column(DbType = "varchar(100)")]
        public string regkey2 { get; set; } = string.Empty;


        /// <summary>
        /// Like reg2011.regdate, it has no Column attribute and so takes the default mapping.
        /// </summary>
        [JsonProperty]
        public DateTime? regdate { get; set; }

        [JsonProperty]
        [Column(DbType = "varchar(100)")]
        public string operatorname { get; set; } = string.Empty;

        /// <summary>
        /// Uses the same name-as-text mapping as reg2011.type, so a value copied from the
        /// registration into a snapshot is stored as identical text.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "text",MapType =typeof(string))]
        public 类型 type { get; set; } = 类型.默认;

        /// <summary>
        /// The expiry in force when this snapshot was taken, kept apart from the registration's
        /// current expiry.
        /// </summary>
        [DisplayName("历史到期日")]
        [JsonProperty]
        public DateTime? ExpiryDate { get; set; }
    }

}
