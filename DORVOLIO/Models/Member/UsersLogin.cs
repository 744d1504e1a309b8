/*
 * Holds one login entry: user and login identifiers, IP, user agent, session ID, status, table
 * name and last-online time. FreeSql maps ID as a database identity, and because every property
 * carries JsonProperty, OptIn JSON serializes all of them. Setters return early on an equal value
 * and otherwise raise OnPropertyChanged with a name from the nested ci constants.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
namespace DORVOLIO.Models.Member;
[JsonObject(MemberSerialization.OptIn)]
public class UsersLogin : DORVOLIO.Models.Dto.DataTableBase
{
    public class ci
    {
        public const string ID = "ID";
        public const string IP = "IP";
        public const string LastOnline = "LastOnline";
        public const string LoginStatus = "LoginStatus";
        public const string LoginUser = "LoginUser";
        public const string LoginUserID = "LoginUserID";
        public const string SessionID = "SessionID";
        public const string Tablename = "Tablename";
        public const string UserAgent = "UserAgent";
        public const string UserID = "UserID";
        public const string UserName = "UserName";
    }
    private int _id;

    /// <summary>
    /// The database assigns ID on insert, so a new object keeps 0 until it is saved.
    /// </summary>
    [Column(IsIdentity = true)]
    [JsonProperty]
    public int ID { get => _id; set { if (_id == value) return; _id = value; OnPropertyChanged(ci.ID ); } }

    [JsonProperty]
    public string IP { get => _ip; set { if (_ip == value) return; _ip = value; OnPropertyChanged(ci.IP ); } }

    [JsonProperty]
    public DateTime? LastOnline { get => _lastOnline; set { if (_lastOnline == value) return; _lastOnline = value; OnPropertyChanged(ci.LastOnline ); } }

    [JsonProperty]
    public string LoginStatus { get => _loginStatus; set { if (_loginStatus == value) return; _loginStatus = value; OnPropertyChanged(ci.LoginStatus ); } }

    [JsonProperty]
    public string LoginUser { get => _loginUser; set { if (_loginUser == value) return; _loginUser = value; OnPropertyChanged(ci.LoginUser ); } }

    [JsonProperty]
    public string LoginUserID { get => _loginUserID; set { if (_loginUserID == value) return; _loginUserID = value; OnPropertyChanged(ci.LoginUserID ); } }

    /// <summary>
    /// SessionID and UserAgent columns allow up to 1000 characters.
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(StringLength = 1000)]
    public string SessionID { get => _sessionID; set { if (_sessionID == value) return; _sessionID = value; OnPropertyChanged(ci.SessionID ); } }

    [JsonProperty]
    public string Tablename { get => _tablename; set { if (_tablename == value) return; _tablename = value; OnPropertyChanged(ci.Tablename ); } }

    [JsonProperty]
    [ColumnAttribute(StringLength = 1000)]
    public string UserAgent { get => _userAgent; set { if (_userAgent == value) return; _userAgent = value; OnPropertyChanged(ci.UserAgent ); } }

    [JsonProperty]
    public int UserID { get => _userID; set { if (_userID == value) return; _userID = value; OnPropertyChanged(ci.UserID ); } }

    [JsonProperty]
    public string UserName { get => _userName; set { if (_userName == value) return; _userName = value; OnPropertyChanged(ci.UserName ); } }

    /// <summary>
    /// Strings start empty rather than null, UserID at 0 and LastOnline at construction time, so a
    /// new entry has a value in every field before a caller fills it in.
    /// </summary>
    private string _ip = string.Empty;
    private DateTime? _lastOnline = DateTime.Now;
    private string _loginStatus = string.Empty;
    private string _loginUser = string.Empty;
    private string _loginUserID = string.Empty;
    private string _sessionID = string.Empty;
    private string _tablename = string.Empty;
    private string _userAgent =  string.Empty;
    private int _userID =  0;
    private string _userName=  string.Empty;
}
