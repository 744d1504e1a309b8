/*
 * Maps one row of the warn table to a change-tracking object for FreeSql and Newtonsoft JSON. Each
 * setter skips an equal value. Otherwise it stores the new value and calls the inherited
 * OnPropertyChanged with the matching ci constant. WarnID is an identity primary key, whose value
 * the database generates. The other fields start at zero, empty strings or null.
 */
using System;
using System.Diagnostics;
using DORVOLIO.API;
using DORVOLIO.Models;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using DORVOLIO.Models.Dto;

namespace DalroBex
{
    /// <summary>
    /// warn
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "warn", DisableSyncStructure = true)]
    public class Warn: DataTableBase
	{
        /// <summary>
        /// These constants are the names passed to OnPropertyChanged, so each must stay equal to
        /// its property name.
        /// </summary>
        public class ci
        {
            public const string Content = "Content";
            public const string DBVersion = "DBVersion";
            public const string DeviceIP = "DeviceIP";
            public const string ProgramName = "ProgramName";
            public const string UserID = "UserID";
            public const string WarnID = "WarnID";
            public const string WarnTime = "WarnTime";
            public const string WarnType = "WarnType";
            public const string WarnUrl = "WarnUrl";
        }
        #region Property Change
        /// <summary>
        /// IsIdentity marks the key as generated by the database, and by default FreeSql leaves an
        /// identity column out of the inserted columns, so setting WarnID before an insert does not
        /// choose the key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public UInt64 WarnID
        { 
            get => warnID;
            set
            {
                if (warnID == value) return;
                warnID = value;
                OnPropertyChanged(ci.WarnID);
            }
        }
        [Newtonsoft.Json.JsonProperty]
        [Column(StringLength = 1024, IsNullable = false)]
        public string Content
        { 
            get => content;
            set
            {
                if (content == value) return;
                content = value;
                OnPropertyChanged(ci.Content);
            }
        }
        /// <summary>
        /// decimal(8,2) allows six digits before the point and two after, so 123456.78 fits, while
        /// a third decimal place goes beyond the column's scale.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "decimal(8,2)")]
        public Decimal DBVersion
        { 
            get => dBVersion;
            set
            {
                if (dBVersion == value) return;
                dBVersion = value;
                OnPropertyChanged(ci.DBVersion);
            }
        }
        [Newtonsoft.Json.JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string DeviceIP
        { 
            get => deviceIP;
            set
            {
                if (deviceIP == value) return;
                deviceIP = value;
                OnPropertyChanged(ci.DeviceIP);
            }
        }
        [Newtonsoft.Json.JsonProperty]
        [Column(StringLength = 80, IsNullable = false)]
        public string ProgramName
        { 
            get => programName;
            set
            {
                if (programName == value) return;
                programName = value;
                OnPropertyChanged(ci.ProgramName);
            }
        }
        [Newtonsoft.Json.JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public string UserID
        { 
            get => userID;
            set
            {
                if (userID == value) return;
                userID = value;
                OnPropertyChanged(ci.UserID);
            }
        }
        /// <summary>
        /// The insert writes this value as given, so a time set before insert reaches the row
        /// directly.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "datetime")]
        public DateTime? WarnTime
        { 
            get => warnTime;
            set
            {
                if (warnTime == value) return;
                warnTime = value;
                OnPropertyChanged(ci.WarnTime);
            }
        }
        [Newtonsoft.Json.JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public string WarnType
        { 
            get => warnType;
            set
            {
                if (warnType == value) return;
                warnType = value;
                OnPropertyChanged(ci.WarnType);
            }
        }
        /// <summary>
        /// This column has IsNullable = false but no StringLength, so its length is not set here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(IsNullable = false)]
        public string WarnUrl
        { 
            get => warnUrl;
            set
            {
                if (warnUrl == value) return;
                warnUrl = value;
                OnPropertyChanged(ci.WarnUrl);
            }
        }
        #endregion 
        
        #region 字段及构造函数
        /// <summary>
        /// warnID has no initializer and starts at 0, the default for UInt64, until something
        /// assigns the key.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UInt64 warnID;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string content = "";        
        /// <summary>
        /// This is zero with a scale of two, 0.00, matching the two places of DBVersion. It
        /// compares equal to 0m, so setting DBVersion to 0 on a new object raises no notification.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Decimal dBVersion = new decimal(0, 0, 0, false, 2);        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string deviceIP = "";        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string programName = "";        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string userID = "";        
        /// <summary>
        /// warnTime starts null, so WarnTime reads null until a time is assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? warnTime;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string warnType = "";        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string warnUrl = "";        
        #endregion
    }
}
