/*
 * Maps one row of the log table for FreeSql and Newtonsoft.Json: a generated 64-bit key plus text,
 * version, time and user columns. Each column is exposed through a property whose setter stores
 * the value and notifies only when it changes. System is imported for the nullable DateTime
 * column.
 */
using System;
using FreeSql.DataAnnotations;
using FreeSql;
using Newtonsoft.Json;
using System.Diagnostics;
namespace DalroBex
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "log", DisableSyncStructure = true)]
    public class Log : DORVOLIO.Models.Dto.DataTableBase
    {
        /// <summary>
        /// The identity key is a ulong, so its range is 0 through 2^64-1. FreeSql takes the key
        /// from the database on insert rather than from this field.
        /// </summary>
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public ulong LogID
        {
            get => this.logID;
            set
            {
                if ((logID == value)) return;
                this.logID = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.LogID);
            }
        }
        [JsonProperty]
        [Column(StringLength = 1024, IsNullable = false)]
        public string Content
        {
            get => this.content;
            set
            {
                if ((content == value)) return;
                this.content = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.Content);
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(8,2)")]
        public decimal DBVersion
        {
            get => this.dbVersion;
            set
            {
                if ((dbVersion == value)) return;
                this.dbVersion = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.DBVersion);
            }
        }
        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string DeviceIP
        {
            get => this.deviceIP;
            set
            {
                if ((deviceIP == value)) return;
                this.deviceIP = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.DeviceIP);
            }
        }
        /// <summary>
        /// The insert writes this value as given, so a time set before insert reaches the row
        /// directly.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "datetime")]
        public DateTime? LogTime
        {
            get => this.logTime;
            set
            {
                // Lifted equality on DateTime? treats two nulls as equal and compares DateTime
                // values by ticks only. Assigning the same tick count with a different Kind, say
                // Utc over Local, raises no notification and keeps the old Kind.
                if ((logTime == value)) return;
                this.logTime = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.LogTime);
            }
        }
        [JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public string LogType
        {
            get => this.logType;
            set
            {
                if ((logType == value)) return;
                this.logType = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.LogType);
            }
        }
        [JsonProperty]
        [Column(StringLength = 80, IsNullable = false)]
        public string ProgramName
        {
            get => this.programName;
            set
            {
                if ((programName == value)) return;
                this.programName = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.ProgramName);
            }
        }
        /// <summary>
        /// There is no Column attribute, so FreeSql maps UserID by name with its default type for
        /// ushort, 0 through 65535. The field starts at 0.
        /// </summary>
        [JsonProperty]
        public ushort UserID
        {
            get => this.userID;
            set
            {
                if ((userID == value)) return;
                this.userID = value;
                this.OnPropertyChanged(DORVOLIO.API.ci.UserID);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ulong logID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string content = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal dbVersion = 0.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string deviceIP = "";
        /// <summary>
        /// The field has no initializer, so LogTime reads null until it is assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? logTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string logType = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string programName = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort userID = 0;
    }
}
