/*
 * A narrower view of the reg2011 table that carries nine of its columns and the same
 * change-notifying setters. Its column types match reg2011's, so values read or written through
 * either class land in the same columns. The class has no JsonObject opt-in, so Newtonsoft
 * serializes its public properties whether or not they carry JsonProperty. The password, keys,
 * remarks, ExpiryDate and _log are not part of it.
 */
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Diagnostics;
using DORVOLIO.API;
namespace DORVOLIO.Models.mysql
{
    /// <summary>
    /// Maps onto the same reg2011 table with fewer columns; DisableSyncStructure stops this class
    /// from altering the table schema, so reg2011 alone defines it.
    /// </summary>
    [Table(Name = "reg2011", DisableSyncStructure = true)]
    public class reg2011_dto : DataTableBase
    {
        /// <summary>
        /// Has one constant per property, nine in all, and their strings equal reg2011's constants
        /// for the same columns, so both classes report the same property names.
        /// </summary>
        public class ci
        {
            public const string cif = "cif";
            public const string empid = "empid";
            public const string hddid = "hddid";
            public const string id = "id";
            public const string operatorname = "operatorname";
            public const string regdate = "regdate";
            public const string Review = "Review";
            public const string shopname = "shopname";
            public const string type = "type";
        }
        #region 表字段定义


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;


        /// <summary>
        /// Shares the identity column with reg2011, so ids here are the same rows' ids.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        [DisplayName("ID")]
        public int id
        {
            get => _id;
            set
            {
                // The same value check as reg2011.id, so the default 0 is never reported on its
                // own.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged(ci.id);
                }
            }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _regdate;


        /// <summary>
        /// Has no Column attribute, exactly as in reg2011, so both classes resolve regdate to the
        /// same default-mapped column.
        /// </summary>
        [JsonProperty]
        [DisplayName("日期")]
        public DateTime? regdate
        {
            get => _regdate;
            set
            {
                if (!Nullable.Equals(_regdate, value))
                {
                    _regdate = value;
                    OnPropertyChanged(ci.regdate);
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _operatorname = string.Empty;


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
        private string _shopname = string.Empty;


        /// <summary>
        /// Mirrors reg2011's TextWrap and varchar(255), so grids over either class show this column
        /// the same way.
        /// </summary>
        [AutoGenerateColumn(TextWrap = true)]
        [JsonProperty]
        [Column(DbType = "varchar(255)")]
        [DisplayName("店名电话")]
        public string shopname
        {
            get => _shopname;
            set
            {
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


        /// <summary>
        /// Has no _log navigation in this class, so loading a reg2011_dto brings none of the
        /// history rows that hddid links to in reg2011.
        /// </summary>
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
        private 类型 _type = 类型.默认;


        /// <summary>
        /// Must keep the same string mapping as reg2011.type, or the same text values would read
        /// back differently through the two classes.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "text",MapType =typeof(string))]
        [DisplayName("类型")]
        public 类型 type
        {
            get => _type;
            set
            {
                // Compares enum values, and the text mapping on the property decides how the
                // chosen member is stored.
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged(ci.type);
                }
            }
        }

        /// <summary>
        /// Same false default as reg2011, so a view built in code reports not reviewed until set.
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
                // Works like reg2011.Review: null to null and false to false raise nothing, and
                // any other move does.
                if (!Nullable.Equals(_review, value))
                {
                    _review = value;
                    OnPropertyChanged(ci.Review);
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _empid = string.Empty;


        /// <summary>
        /// Kept in the view yet hidden from grids; writes through this class can still change it.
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
                // Ordinal comparison, as elsewhere here. Assigning null over the empty default
                // counts as a change and stores null.
                if (!string.Equals(_empid, value, StringComparison.Ordinal))
                {
                    _empid = value;
                    OnPropertyChanged(ci.empid);
                }
            }
        }
        #endregion
    }
}
