/*
 * Defines the persisted and serialized record of one device's activation for one program. FreeSql
 * maps it to the "device" table without syncing the table structure, and Newtonsoft serializes
 * only the members marked JsonProperty. Every property setter follows the same pattern. It
 * compares the new value with the backing field, using ordinal comparison for strings, and returns
 * if they are equal. Otherwise it stores the value and calls the inherited OnPropertyChanged with
 * the matching name from Props.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DalroBex
{
    /// <summary>
    /// 设备激活信息
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    [Table(Name = "device", DisableSyncStructure = true)]
    public class Device : DataTableBase
    {
        /// <summary>
        /// Holds the names passed to OnPropertyChanged. Each constant equals its property's name,
        /// so renaming a property means updating its constant by hand.
        /// </summary>
        public class Props
        {
            public const string ActiveCode = "ActiveCode";
            public const string Actived = "Actived";
            public const string ActiveType = "ActiveType";
            /// <summary>
            /// AlmacenID is the only property without a Column attribute, so its mapping uses
            /// FreeSql's defaults rather than an explicit type or length.
            /// </summary>
            public const string AlmacenID = "AlmacenID";
            public const string AuthCode = "AuthCode";
            public const string Comments = "Comments";
            public const string DeviceAlias = "DeviceAlias";
            public const string DeviceName = "DeviceName";
            public const string DeviceUUID = "DeviceUUID";
            public const string ExpireDateValue = "ExpireDateValue";
            public const string ProgramID = "ProgramID";
            public const string SoftRegInfo = "SoftRegInfo";
            public const string SystemInfo = "SystemInfo";
            public const string UpdateTimeStamp = "UpdateTimeStamp";
        }
        /// <summary>
        /// 设备UUID
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 64, IsPrimary = true, IsNullable = false)]
        public string DeviceUUID { get => _DeviceUUID; set { if (string.Equals(_DeviceUUID, value, StringComparison.Ordinal)) return; _DeviceUUID = value; OnPropertyChanged(Props.DeviceUUID); } }
        /// <summary>
        /// DeviceUUID and ProgramID are both marked IsPrimary, so together they form a composite
        /// key. Because the comparison is ordinal, "abc" to "ABC" counts as a change. Assigning
        /// null to the initial "" also counts as a change, and null is stored despite IsNullable =
        /// false.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DeviceUUID = "";

        /// <summary>
        /// 设备程序关联信息
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 32, IsPrimary = true, IsNullable = false)]
        public string ProgramID { get => _ProgramID; set { if (string.Equals(_ProgramID, value, StringComparison.Ordinal)) return; _ProgramID = value; OnPropertyChanged(Props.ProgramID); } }
        /// <summary>
        /// The 32-character limit exists only in the column attribute; the setter accepts any
        /// length.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ProgramID = "";

        /// <summary>
        /// 激活信息
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 1024, IsNullable = false)]
        public string ActiveCode { get => _ActiveCode; set { if (string.Equals(_ActiveCode, value, StringComparison.Ordinal)) return; _ActiveCode = value; OnPropertyChanged(Props.ActiveCode); } }
        /// <summary>
        /// ActiveCode, like every string here, is not length-checked by its setter. Longer values
        /// reach the database unchanged against its 1024 limit.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ActiveCode = "";

        /// <summary>
        /// 是否已激活
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Actived { get => _Actived; set { if (_Actived == value) return; _Actived = value; OnPropertyChanged(Props.Actived); } }
        /// <summary>
        /// Actived starts at 0. The setter accepts any sbyte from -128 to 127, not just 0 and 1.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte _Actived = 0;

        /// <summary>
        /// 激活类型
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(4)")]
        public sbyte ActiveType { get => _ActiveType; set { if (_ActiveType == value) return; _ActiveType = value; OnPropertyChanged(Props.ActiveType); } }
        /// <summary>
        /// ActiveType shares the sbyte range. The (4) in tinyint(4) is a display width and does not
        /// narrow that range.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte _ActiveType = 0;

        [JsonProperty]
        public ushort AlmacenID { get => _AlmacenID; set { if (_AlmacenID == value) return; _AlmacenID = value; OnPropertyChanged(Props.AlmacenID); } }
        /// <summary>
        /// AlmacenID defaults to 1, unlike the other numeric fields, which default to 0. A new
        /// Device that never sets it serializes and saves 1.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort _AlmacenID = 1;

        /// <summary>
        /// 授权代码
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string AuthCode { get => _AuthCode; set { if (string.Equals(_AuthCode, value, StringComparison.Ordinal)) return; _AuthCode = value; OnPropertyChanged(Props.AuthCode); } }
        /// <summary>
        /// AuthCode starts as "" to match its non-nullable column.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _AuthCode = "";

        /// <summary>
        /// 备注,默认NULL
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 1024)]
        public string Comments { get => _Comments; set { if (string.Equals(_Comments, value, StringComparison.Ordinal)) return; _Comments = value; OnPropertyChanged(Props.Comments); } }
        /// <summary>
        /// Comments starts null, and its column allows NULL. Setting "" on a new instance is
        /// therefore a change, since null and "" differ under string.Equals.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Comments = null;

        /// <summary>
        /// 设备别名
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 64, IsNullable = false)]
        public string DeviceAlias { get => _DeviceAlias; set { if (string.Equals(_DeviceAlias, value, StringComparison.Ordinal)) return; _DeviceAlias = value; OnPropertyChanged(Props.DeviceAlias); } }
        /// <summary>
        /// DeviceAlias and DeviceName share the same 64-character, non-null column rules.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DeviceAlias = "";

        /// <summary>
        /// 设备名称
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 64, IsNullable = false)]
        public string DeviceName { get => _DeviceName; set { if (string.Equals(_DeviceName, value, StringComparison.Ordinal)) return; _DeviceName = value; OnPropertyChanged(Props.DeviceName); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DeviceName = "";

        /// <summary>
        /// 激活后的过期时间
        /// </summary>
        [JsonProperty]
        [Column(DbType = "int(11) unsigned")]
        public uint ExpireDateValue { get => _ExpireDateValue; set { if (_ExpireDateValue == value) return; _ExpireDateValue = value; OnPropertyChanged(Props.ExpireDateValue); } }
        /// <summary>
        /// ExpireDateValue is stored as an unsigned int. The setter checks only equality, never
        /// range or format.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private uint _ExpireDateValue = 0;

        /// <summary>
        /// 软件激活信息
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 1024, IsNullable = false)]
        public string SoftRegInfo { get => _SoftRegInfo; set { if (string.Equals(_SoftRegInfo, value, StringComparison.Ordinal)) return; _SoftRegInfo = value; OnPropertyChanged(Props.SoftRegInfo); } }
        /// <summary>
        /// SoftRegInfo starts as "" to match its non-nullable column.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SoftRegInfo = "";

        /// <summary>
        /// 系统信息,默认NULL
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 512)]
        public string SystemInfo { get => _SystemInfo; set { if (string.Equals(_SystemInfo, value, StringComparison.Ordinal)) return; _SystemInfo = value; OnPropertyChanged(Props.SystemInfo); } }
        /// <summary>
        /// SystemInfo starts null and may stay NULL in the database, with up to 512 characters
        /// otherwise.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SystemInfo = null;

        /// <summary>
        /// 记录修改时间
        /// </summary>
        [JsonProperty]
        [Column(DbType = "timestamp", InsertValueSql = "current_timestamp()")]
        public DateTime UpdateTimeStamp { get => _UpdateTimeStamp; set { if (DateTime.Equals(_UpdateTimeStamp, value)) return; _UpdateTimeStamp = value; OnPropertyChanged(Props.UpdateTimeStamp); } }
        /// <summary>
        /// UpdateTimeStamp starts at default(DateTime). On insert, FreeSql writes
        /// current_timestamp() instead of this value. DateTime.Equals compares only ticks, so a
        /// value that differs only in Kind does not raise a change.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _UpdateTimeStamp;
    }
}
