/*
 * Maps a camera record to the FreeSql table "camara", where each of the seven properties becomes a
 * column. Because the class opts in to JSON serialization, only members marked with JsonProperty
 * are written. Every setter stores a new value only when it differs from the current one. It then
 * calls OnPropertyChanged, inherited from DataTableBase, with the matching name constant from ci.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using FreeSql.DatabaseModel;
using Magicodes.ExporterAndImporter.Core;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;

namespace DORVOLIO.Models.mysql {
    /// <summary>
    /// 摄像头表
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "camara")]
    public class Camara: DataTableBase
    {
        /// <summary>
        /// Holds the property names as constants. Setters pass these to OnPropertyChanged, so the
        /// reported name always matches the property it came from.
        /// </summary>
        public class ci
        {
            public const string id = "id";
            public const string ip = "ip";
            public const string password = "password";
            public const string remark1 = "remark1";
            public const string remark2 = "remark2";
            public const string remark22 = "remark22";
            public const string username = "username";
        }

        #region 表字段定义

        /// <summary>
        /// Hidden from debugger variable windows, so only the public id property shows there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;


        /// <summary>
        /// With opt-in serialization this attribute is what puts id into the JSON. IsIdentity tells
        /// FreeSql that the database generates the value.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity =true)]
        public int id
        {
            get => _id;
            set
            {
                // Assigning the current value raises nothing: setting 5 when id is already 5 skips
                // both the store and the notification.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged(ci.id);
                }
            }
        }


        /// <summary>
        /// Starts as an empty string rather than null, so a new instance reads "" for every text
        /// column until it is set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ip = string.Empty;


        /// <summary>
        /// Stored as varchar(100), as are every other string column here.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "varchar(100)")]

        public  string  ip
        {
            get => _ip;
            set
            {
                // The comparison is ordinal and therefore case-sensitive, so changing "Cam" to
                // "cam" raises a notification. Assigning null over "" also counts as a change,
                // because string.Equals(null, "") is false.
                if (!string.Equals(_ip, value, StringComparison.Ordinal))
                {
                    _ip = value;
                    OnPropertyChanged(ci.ip);
                }
            }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _password = string.Empty;


        [JsonProperty]
        [Column(DbType = "varchar(100)")]

        public  string  password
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


        [JsonProperty]
        [Column(DbType = "varchar(100)")]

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


        [JsonProperty]
        [Column(DbType = "varchar(100)")]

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


        [JsonProperty]
        [Column(DbType = "varchar(100)")]

        public string remark22
        {
            get => _remark22;
            set
            {
                // Follows the same compare, store, then notify order as the other string setters.
                if (!string.Equals(_remark22, value, StringComparison.Ordinal))
                {
                    _remark22 = value;
                    OnPropertyChanged(ci.remark22);
                }
            }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _username = string.Empty;


        [JsonProperty]
        [Column(DbType = "varchar(100)")]

        public string username
        {
            get => _username;
            set
            {
                // The order matters: the field is updated before OnPropertyChanged runs, so
                // handlers already read the new value.
                if (!string.Equals(_username, value, StringComparison.Ordinal))
                {
                    _username = value;
                    OnPropertyChanged(ci.username);
                }
            }
        }
        #endregion

    }

}
