/*
 * Represents one stored log entry: when it was written, its level, type and logger, the message,
 * machine, web request and user details, and any exception text. Each property setter compares the
 * new value with its backing field and returns early when they are equal. Otherwise it stores the
 * value and calls OnPropertyChanged with the matching ci constant. FreeSql attributes make id a
 * database-generated identity and keep ShowMore out of the table.
 */
using System;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.AspNetUser;

public class Logrecords : DataTableBase
{
    /// <summary>
    /// Property-name strings handed to OnPropertyChanged. A mismatch with the real property name
    /// would report the change under a different name.
    /// </summary>
    public class ci
    {
        public const string Exception = "Exception";
        public const string id = "id";
        public const string LogDate = "LogDate";
        public const string Logger = "Logger";
        public const string LogLevel = "LogLevel";
        public const string LogType = "LogType";
        public const string MachineIp = "MachineIp";
        public const string MachineName = "MachineName";
        public const string Message = "Message";
        public const string NetRequestMethod = "NetRequestMethod";
        public const string NetRequestUrl = "NetRequestUrl";
        public const string NetUserAuthtype = "NetUserAuthtype";
        public const string NetUserIdentity = "NetUserIdentity";
        public const string NetUserIsauthenticated = "NetUserIsauthenticated";
        public const string ShowMore = "ShowMore";
    }
    /// <summary>
    /// Backing fields are written only through the setters below, so every change passes the
    /// equality check before the notification.
    /// </summary>
    private int _id;
    private DateTime _LogDate;
    private string _LogLevel;
    private string _LogType;
    private string _Logger;
    private string _Message;
    private string _MachineName;
    private string _MachineIp;
    private string _NetRequestMethod;
    private string _NetRequestUrl;
    private string _NetUserIsauthenticated;
    private string _NetUserAuthtype;
    private string _NetUserIdentity;
    private string _Exception;
    private bool _ShowMore;
    /// <summary>
    /// IsIdentity marks id as generated by the database, so its value on insert comes from the
    /// table rather than from the caller.
    /// </summary>
    [JsonProperty]
    [Column(IsIdentity = true)]
    public int id { get { return _id; } set { if (_id == value) return; _id = value; this.OnPropertyChanged(ci.id); } }

    /// <summary>
    /// DateTime.Equals compares ticks only, so a Utc value and a Local value with the same ticks
    /// count as equal and the setter returns without notifying.
    /// </summary>
    public DateTime LogDate { get { return _LogDate; } set { if (DateTime.Equals(_LogDate, value)) return; _LogDate = value; this.OnPropertyChanged(ci.LogDate); } }

    /// <summary>
    /// The ordinal comparison is case-sensitive and treats two nulls as equal, while null against
    /// an empty string counts as a change.
    /// </summary>
    public string LogLevel { get => _LogLevel; set { if (string.Equals(_LogLevel, value, StringComparison.Ordinal)) return; _LogLevel = value; this.OnPropertyChanged(ci.LogLevel); } }

    public string LogType { get => _LogType; set { if (string.Equals(_LogType, value, StringComparison.Ordinal)) return; _LogType = value; this.OnPropertyChanged(ci.LogType); } }

    public string Logger { get => _Logger; set { if (string.Equals(_Logger, value, StringComparison.Ordinal)) return; _Logger = value; this.OnPropertyChanged(ci.Logger); } }

    public string Message { get => _Message; set { if (string.Equals(_Message, value, StringComparison.Ordinal)) return; _Message = value; this.OnPropertyChanged(ci.Message); } }

    public string MachineName { get => _MachineName; set { if (string.Equals(_MachineName, value, StringComparison.Ordinal)) return; _MachineName = value; this.OnPropertyChanged(ci.MachineName); } }

    public string MachineIp { get => _MachineIp; set { if (string.Equals(_MachineIp, value, StringComparison.Ordinal)) return; _MachineIp = value; this.OnPropertyChanged(ci.MachineIp); } }

    public string NetRequestMethod { get => this._NetRequestMethod; set { if (string.Equals(_NetRequestMethod, value, StringComparison.Ordinal)) return; _NetRequestMethod = value; this.OnPropertyChanged(ci.NetRequestMethod); } }

    public string NetRequestUrl { get => _NetRequestUrl; set { if (string.Equals(_NetRequestUrl, value, StringComparison.Ordinal)) return; _NetRequestUrl = value; this.OnPropertyChanged(ci.NetRequestUrl); } }

    /// <summary>
    /// Authentication state is kept as text, so "True" replacing "true" counts as a change under
    /// the ordinal check.
    /// </summary>
    public string NetUserIsauthenticated { get => _NetUserIsauthenticated; set { if (string.Equals(_NetUserIsauthenticated, value, StringComparison.Ordinal)) return; _NetUserIsauthenticated = value; this.OnPropertyChanged(ci.NetUserIsauthenticated); } }

    public string NetUserAuthtype { get => _NetUserAuthtype; set { if (string.Equals(_NetUserAuthtype, value, StringComparison.Ordinal)) return; _NetUserAuthtype = value; this.OnPropertyChanged(ci.NetUserAuthtype); } }

    public string NetUserIdentity { get => _NetUserIdentity; set { if (string.Equals(_NetUserIdentity, value, StringComparison.Ordinal)) return; _NetUserIdentity = value; this.OnPropertyChanged(ci.NetUserIdentity); } }

    public string Exception { get => _Exception; set { if (string.Equals(_Exception, value, StringComparison.Ordinal)) return; _Exception = value; this.OnPropertyChanged(ci.Exception); } }
    /// <summary>
    /// IsIgnore keeps ShowMore out of the mapped table, so it is never read from or written to the
    /// database and exists only on the object.
    /// </summary>
    [JsonProperty]
    [Column(IsIgnore = true)]
    public bool ShowMore { get { return _ShowMore; } set { if (_ShowMore == value) return; _ShowMore = value; this.OnPropertyChanged(ci.ShowMore); } }
}
