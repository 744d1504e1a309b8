/*
 * Maps one row of the articuloclaseorden table to an object with a ClaseID primary key and an
 * identity OrdenNo. Each setter stores a changed value and then calls the base class's
 * OnPropertyChanged with the matching ci constant.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.API;
using OldDataTableBase = DORVOLIO.Models.Dto.DataTableBase;
namespace DalroBex;

[JsonObject(MemberSerialization.OptIn)]
[FreeSql.DataAnnotations.Table(Name = "articuloclaseorden", DisableSyncStructure = true)]
public class Articuloclaseorden : OldDataTableBase
{
    public class ci
    {
        public const string ClaseID = "ClaseID";
        public const string OrdenNo = "OrdenNo";
    }
    /// <summary>
    /// Starts at 1, not 0, so a new instance carries ClaseID 1 until it is assigned. As a ushort it
    /// ranges from 0 through 65535.
    /// </summary>
    private ushort _claseID = 1;

    /// <summary>
    /// PK
    /// </summary>
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(IsPrimary = true)]
    public ushort ClaseID
    {
        get
        {
            return _claseID;
        }
        set
        {
            // Returning early on an equal value means that reassigning the same number makes no
            // OnPropertyChanged call.
            if (_claseID == value) return;
            _claseID = value;
            OnPropertyChanged(ci.ClaseID);
        }
    }

    private int _ordenNo;

    /// <summary>
    /// (sequence)
    /// </summary>
    [JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "int(10)", IsIdentity = true)]
    public int OrdenNo
    {
        get
        {
            return _ordenNo;
        }
        set
        {
            if (_ordenNo == value) return;
            _ordenNo = value;
            OnPropertyChanged(ci.OrdenNo);
        }
    }
}
