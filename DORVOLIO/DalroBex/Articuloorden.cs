/*
 * Maps the articuloorden table, linking an ArticuloID primary key to an identity OrdenNo. Setters
 * skip equal values and otherwise call OnPropertyChanged with the ci name.
 */
using System;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.API;
using OldDataTableBase = DORVOLIO.Models.Dto.DataTableBase;
namespace DalroBex;

[JsonObject(MemberSerialization.OptIn)]
[FreeSql.DataAnnotations.Table(Name = "articuloorden", DisableSyncStructure = true)]
public class Articuloorden : OldDataTableBase
{
    public class ci
    {
        public const string ArticuloID = "ArticuloID";
        public const string OrdenNo = "OrdenNo";
    }
        private string _articuloID = "";


        [JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 20, IsPrimary = true, IsNullable = false)]
    public string ArticuloID
    {
        get
        {
            return _articuloID;
        }
        set
        {
            if (string.Equals(_articuloID, value, System.StringComparison.Ordinal)) return;
            _articuloID = value;
            OnPropertyChanged(ci.ArticuloID);
        }
    }


    /// <summary>
    /// OrdenNo is an identity column held as a 64-bit long. It has no explicit DbType, so FreeSql
    /// chooses the column type, and the value stays 0 until it is assigned.
    /// </summary>
    private long _ordenNo;

    [JsonProperty]
    [FreeSql.DataAnnotations.Column(IsIdentity = true)]
    public long OrdenNo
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
